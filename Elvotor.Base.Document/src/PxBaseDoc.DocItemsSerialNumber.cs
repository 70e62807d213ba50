/*
 * Keeps serial-number records in step with document lines and drives serial-number entry from the
 * item grid. Static methods write to or clear the SN_ACC table, which links each serial to its
 * purchase side (AP columns) or its sale side (AR columns). Posting first clears this document's
 * links, then updates serials already in SN_ACC, then inserts new ones, and it stamps the newest
 * warranty in force on the document date. The instance part hooks grid events so that
 * S/N-controlled lines get their Qty from a serial entry dialog, with the Qty cell locked or
 * greyed as needed. Database errors are shown and then returned to the caller.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;


namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc
    {
        public partial class DocItemsSerialNumber
        {
            /// <summary>
            /// Returns true when every S/N-controlled line of the document has a Qty equal to the
            /// number of serials recorded for its item. A line with Qty 3 and two serials makes the
            /// query return a row, so the result is false. A line with no serials counts as 0
            /// through ISNULL, so it passes only when its Qty is 0.
            /// </summary>
            public static bool ValidateSNItemQty(long docId, string doctype)
            {
                string sql = @"
                    DECLARE @DocId   bigint = " + docId + @"
                    DECLARE @DocType varchar(10) = " + PxSQL.ToValues(doctype) + @"

                    SELECT  1 
                    FROM    DOC_SX_I I  LEFT OUTER JOIN  
	                                        (SELECT ItemId, COUNT(*) Qty FROM SN_DOC_I WHERE DocId = @DocId AND DocType = @DocType GROUP BY ItemId) S
	                                    ON S.ItemId = I.ItemId 
                    WHERE   I.DocId = @DocId AND I.DocType = @DocType AND I.ControlSN = 'True' AND 
	                        I.Qty <> ISNULL(S.Qty,0) ";

                SqlDataReader sqlDataReader = Db.GetSqlDataReader(sql);
                bool validate = !sqlDataReader.HasRows;
                // The reader is closed before returning, since only HasRows is needed.
                sqlDataReader.Close();
                return validate;
            }

            /// <summary>
            /// Clears the sale-side link, customer and warranty of every serial on a POS receipt.
            /// It finds the serials through the receipt's own lines rather than through AR_DocId.
            /// Any error is shown and returned; null means success.
            /// </summary>
            public static PxErrorMsg RefundAccountSN(long docId, string doctype)
            {
                string sql = string.Empty;

                // Only POS types build a statement; for other types sql stays empty.
                if (doctype.StartsWith("POS"))
                {
                    // A POS document id is the negated bigint made from the receipt date in style
                    // 112 (eight digits, yyyymmdd), followed by TMCode and AbbNo, so these ids are
                    // negative. Receipt lines are matched to their serial rows on BH_Id, TMCode,
                    // AbbNo, AbbDate and ItemNo.
                    sql = @"
                        DECLARE @DocId   bigint = " + docId + @"
                
                        UPDATE  SN_ACC SET AR_BH_Id = NULL, AR_DocId = NULL, CT_Id = NULL, US_S_Date = NULL, US_E_Date = NULL, US_WarId = NULL 
                        FROM    POS_PI I, SN_POS_I S, SN_ACC A
                        WHERE   -CAST(CONVERT(varchar(8), I.AbbDate, 112)+I.TMCode+I.AbbNo as bigint) =  @DocId AND
                                I.BH_Id = S.BH_Id AND I.TMCode = S.TMCode AND I.AbbNo = S.AbbNo AND I.AbbDate = S.AbbDate AND I.ItemNo = S.ItemNo AND
                                I.MP_Id = A.MP_Id AND S.SNCode = A.SNCode  
                        ";
                }

                PxErrorMsg error = Db.ExecQuery(sql);

                if(error != null)
                    error.ShowError();

                return error;
            }

            /// <summary>
            /// Clears a document's links from SN_ACC by the stored document id. AP_H types clear
            /// the purchase side and AR_H or POS types clear the sale side. Any other type returns
            /// null without touching the database.
            /// </summary>
            public static PxErrorMsg VoidAccountSN(long docId, string doctype)
            {
                string sql = string.Empty;

                if (doctype.StartsWith("AP_H")) {
                    sql = @"
                        UPDATE  SN_ACC SET AP_BH_Id = NULL, AP_DocId = NULL, SP_Id = NULL, SP_S_Date = NULL, SP_E_Date = NULL, SP_WarId = NULL 
                        WHERE   AP_DocId = " + docId;

                }
                else if (doctype.StartsWith("AR_H") || doctype.StartsWith("POS"))
                {
                    sql = @"
                        UPDATE  SN_ACC SET AR_BH_Id = NULL, AR_DocId = NULL, CT_Id = NULL, US_S_Date = NULL, US_E_Date = NULL, US_WarId = NULL 
                        WHERE   AR_DocId = " + docId;
                }
                else
                {
                    return null;
                }

                PxErrorMsg error = Db.ExecQuery(sql);

                if(error != null)
                    error.ShowError();

                return error;
            }

            /// <summary>
            /// Uses the shared Db connection; the other overload takes the connection explicitly.
            /// </summary>
            public static PxErrorMsg PostAccountSN(long docId, string doctype, DateTime docdate, int bh_id, int sp_id_or_ct_id)
            {
                return PostAccountSN(Db, docId, doctype, docdate, bh_id, sp_id_or_ct_id);
            }

            /// <summary>
            /// sp_id_or_ct_id becomes SP_Id for AP_H types and CT_Id for AR_H and POS types. Each
            /// script runs three steps in order: clear this document's existing links, update
            /// SN_ACC rows whose MP_Id and SNCode are already there, then insert rows for serials
            /// not yet present. Clearing first drops serials that were removed from the document.
            /// Because the insert uses NOT EXISTS, serials handled by the update are not added a
            /// second time.
            /// </summary>
            public static PxErrorMsg PostAccountSN(PxDb db, long docId, string doctype, DateTime docdate, int bh_id, int sp_id_or_ct_id)
            {
                string sql = string.Empty;

                if (doctype.StartsWith("AP_H")) {
                    // Purchase side: the warranty is the newest SN_WAR row with Provider 0 for the
                    // line's MP_Id whose StartDate is on or before the document date. ROW_NUMBER
                    // ordered by StartDate descending keeps only RowNo 1. With WarrantyTerm 12 the
                    // end date is twelve months after the document date. When no warranty matches,
                    // the left join leaves SP_WarId and SP_E_Date NULL.
                    sql = @"
                        DECLARE @DocId   bigint = " + docId + @"
                        DECLARE @DocType varchar(10) = " + PxSQL.ToValues(doctype) + @"
                        DECLARE @DocDate date = " + PxSQL.ToValues(docdate) + @"
                        DECLARE @BH_Id   int = " + bh_id + @"
                        DECLARE @SP_Id   int = " + sp_id_or_ct_id + @"

                        -- เคลียร์ S/N ตามเอกสารนี้ ออกจากบิลซื้อทั้งหมดที่บันทึกใน SN_ACC ก่อนที่จะทำการบันทึกลงไปใหม่ตามเอกสารใบนี้ --
                        UPDATE  SN_ACC SET AP_BH_Id = NULL, AP_DocId = NULL, SP_Id = NULL, SP_S_Date = NULL, SP_E_Date = NULL, SP_WarId = NULL 
                        WHERE   AP_DocId = @DocId
                        ------

                        UPDATE  SN_ACC      SET 
                                AP_BH_Id  = @BH_Id,
                                AP_DocId  = @DocId,
                                SP_Id     = @SP_Id,
                                SP_S_Date = @DocDate,
                                SP_E_Date = DATEADD(month, W.WarrantyTerm, @DocDate),
                                SP_WarId  = W.Id
                                
                        FROM    SN_DOC_I S, SN_ACC A, 
                                DOC_SX_I I  LEFT OUTER JOIN 
                                                (SELECT * FROM (SELECT ROW_NUMBER() OVER(PARTITION BY MP_Id ORDER BY StartDate DESC) RowNo, Id, MP_Id, WarrantyTerm FROM SN_WAR W WHERE W.Provider = 0 AND W.StartDate <= @DocDate) P WHERE RowNo = 1) W
                                            ON W.MP_Id = I.MP_Id
                        WHERE   I.DocId = @DocId AND I.DocType = @DocType AND
                                I.DocId = S.DocId AND I.DocType = S.DocType AND I.ItemId = S.ItemId AND 
                                I.MP_Id = A.MP_Id AND S.SNCode = A.SNCode 
                        ------

                        INSERT  SN_ACC (MP_Id,SNCode,AP_BH_Id,AP_DocId,SP_Id,SP_S_Date,SP_E_Date,SP_WarId)
                        SELECT  I.MP_Id,S.SNCode,@BH_Id,@DocId,@SP_Id,@DocDate,DATEADD(month, W.WarrantyTerm, @DocDate),W.Id
                        FROM    SN_DOC_I S,
                                DOC_SX_I I  LEFT OUTER JOIN 
                                                (SELECT * FROM (SELECT ROW_NUMBER() OVER(PARTITION BY MP_Id ORDER BY StartDate DESC) RowNo, Id, MP_Id, WarrantyTerm FROM SN_WAR W WHERE W.Provider = 0 AND W.StartDate <= @DocDate) P WHERE RowNo = 1) W
                                            ON W.MP_Id = I.MP_Id
                        WHERE   I.DocId = @DocId AND I.DocType = @DocType AND
                                I.DocId = S.DocId AND I.DocType = S.DocType AND I.ItemId = S.ItemId AND 
                                NOT EXISTS(SELECT 1 FROM SN_ACC A WHERE I.MP_Id = A.MP_Id AND S.SNCode = A.SNCode)
                        ";
                }
                else if (doctype.StartsWith("AR_H"))
                {
                    // Sale side: the same three steps write the AR columns, CT_Id and the US
                    // warranty fields, and use SN_WAR rows with Provider 1.
                    sql = @"
                        DECLARE @DocId   bigint = " + docId + @"
                        DECLARE @DocType varchar(10) = " + PxSQL.ToValues(doctype) + @"
                        DECLARE @DocDate date = " + PxSQL.ToValues(docdate) + @"
                        DECLARE @BH_Id   int = " + bh_id + @"
                        DECLARE @CT_Id   int = " + sp_id_or_ct_id + @"

                        -- เคลียร์ S/N ตามเอกสารนี้ ออกจากบิลขายทั้งหมดที่บันทึกใน SN_ACC ก่อนที่จะทำการบันทึกลงไปใหม่ตามเอกสารใบนี้ --
                        UPDATE  SN_ACC SET AR_BH_Id = NULL, AR_DocId = NULL, CT_Id = NULL, US_S_Date = NULL, US_E_Date = NULL, US_WarId = NULL 
                        WHERE   AR_DocId = @DocId
                        ------

                        UPDATE  SN_ACC      SET 
                                AR_BH_Id  = @BH_Id,
                                AR_DocId  = @DocId,
                                CT_Id     = @CT_Id,
                                US_S_Date = @DocDate,
                                US_E_Date = DATEADD(month, W.WarrantyTerm, @DocDate),
                                US_WarId  = W.Id
                                
                        FROM    SN_DOC_I S, SN_ACC A, 
                                DOC_SX_I I  LEFT OUTER JOIN 
                                                (SELECT * FROM (SELECT ROW_NUMBER() OVER(PARTITION BY MP_Id ORDER BY StartDate DESC) RowNo, Id, MP_Id, WarrantyTerm FROM SN_WAR W WHERE W.Provider = 1 AND W.StartDate <= @DocDate) P WHERE RowNo = 1) W
                                            ON W.MP_Id = I.MP_Id
                        WHERE   I.DocId = @DocId AND I.DocType = @DocType AND 
                                I.DocId = S.DocId AND I.DocType = S.DocType AND I.ItemId = S.ItemId AND 
                                I.MP_Id = A.MP_Id AND S.SNCode = A.SNCode 
                        ------

                        INSERT  SN_ACC (MP_Id,SNCode,AR_BH_Id,AR_DocId,CT_Id,US_S_Date,US_E_Date,US_WarId)
                        SELECT  I.MP_Id,S.SNCode,@BH_Id,@DocId,@CT_Id,@DocDate,DATEADD(month, W.WarrantyTerm, @DocDate),W.Id
                        FROM    SN_DOC_I S,
                                DOC_SX_I I  LEFT OUTER JOIN 
                                                (SELECT * FROM (SELECT ROW_NUMBER() OVER(PARTITION BY MP_Id ORDER BY StartDate DESC) RowNo, Id, MP_Id, WarrantyTerm FROM SN_WAR W WHERE W.Provider = 1 AND W.StartDate <= @DocDate) P WHERE RowNo = 1) W
                                            ON W.MP_Id = I.MP_Id
                        WHERE   I.DocId = @DocId AND I.DocType = @DocType AND
                                I.DocId = S.DocId AND I.DocType = S.DocType AND I.ItemId = S.ItemId AND 
                                NOT EXISTS(SELECT 1 FROM SN_ACC A WHERE I.MP_Id = A.MP_Id AND S.SNCode = A.SNCode)
                        ";
                }
                else if(doctype.StartsWith("POS"))
                {
                    // POS receipts use POS_PI and SN_POS_I matched through the negated
                    // date-terminal-number id described in RefundAccountSN. The clearing step
                    // removes links for serials on the receipt's lines instead of filtering by
                    // AR_DocId, and this script declares no @DocType.
                    sql = @"
                            DECLARE @DocId   bigint = " + docId + @"
                            DECLARE @DocDate date = " + PxSQL.ToValues(docdate) + @"
                            DECLARE @BH_Id   int = " + bh_id + @"
                            DECLARE @CT_Id   int = " + sp_id_or_ct_id + @"

                            -- เคลียร์ S/N ตามเอกสารนี้ ออกจากบิลขายทั้งหมดที่บันทึกใน SN_ACC ก่อนที่จะทำการบันทึกลงไปใหม่ตามเอกสารใบนี้ --
                            UPDATE  SN_ACC SET AR_BH_Id = NULL, AR_DocId = NULL, CT_Id = NULL, US_S_Date = NULL, US_E_Date = NULL, US_WarId = NULL 
                            FROM    POS_PI I, SN_POS_I S, SN_ACC A
                            WHERE   -CAST(CONVERT(varchar(8), I.AbbDate, 112)+I.TMCode+I.AbbNo as bigint) =  @DocId AND
                                    I.BH_Id = S.BH_Id AND I.TMCode = S.TMCode AND I.AbbNo = S.AbbNo AND I.AbbDate = S.AbbDate AND I.ItemNo = S.ItemNo AND
                                    I.MP_Id = A.MP_Id AND S.SNCode = A.SNCode            
             
                            ------

                            UPDATE  SN_ACC      SET 
                                    AR_BH_Id  = @BH_Id,
                                    AR_DocId  = @DocId,
                                    CT_Id     = @CT_Id,
                                    US_S_Date = @DocDate,
                                    US_E_Date = DATEADD(month, W.WarrantyTerm, @DocDate),
                                    US_WarId  = W.Id
                                
                            FROM    SN_POS_I S, SN_ACC A, 
                                    POS_PI I  LEFT OUTER JOIN 
                                                    (SELECT * FROM (SELECT ROW_NUMBER() OVER(PARTITION BY MP_Id ORDER BY StartDate DESC) RowNo, Id, MP_Id, WarrantyTerm FROM SN_WAR W WHERE W.Provider = 1 AND W.StartDate <= @DocDate) P WHERE RowNo = 1) W
                                                ON W.MP_Id = I.MP_Id
                            WHERE   -CAST(CONVERT(varchar(8), I.AbbDate, 112)+I.TMCode+I.AbbNo as bigint) =  @DocId AND
                                    I.BH_Id = S.BH_Id AND I.TMCode = S.TMCode AND I.AbbNo = S.AbbNo AND I.AbbDate = S.AbbDate AND I.ItemNo = S.ItemNo AND
                                    I.MP_Id = A.MP_Id AND S.SNCode = A.SNCode 
                            ------

                            INSERT  SN_ACC (MP_Id,SNCode,AR_BH_Id,AR_DocId,CT_Id,US_S_Date,US_E_Date,US_WarId)
                            SELECT  I.MP_Id,S.SNCode,@BH_Id,@DocId,@CT_Id,@DocDate,DATEADD(month, W.WarrantyTerm, @DocDate),W.Id
                            FROM    SN_POS_I S,
                                    POS_PI I  LEFT OUTER JOIN 
                                                    (SELECT * FROM (SELECT ROW_NUMBER() OVER(PARTITION BY MP_Id ORDER BY StartDate DESC) RowNo, Id, MP_Id, WarrantyTerm FROM SN_WAR W WHERE W.Provider = 1 AND W.StartDate <= @DocDate) P WHERE RowNo = 1) W
                                                ON W.MP_Id = I.MP_Id
                            WHERE   -CAST(CONVERT(varchar(8), I.AbbDate, 112)+I.TMCode+I.AbbNo as bigint) =  @DocId AND
                                    I.BH_Id = S.BH_Id AND I.TMCode = S.TMCode AND I.AbbNo = S.AbbNo AND I.AbbDate = S.AbbDate AND I.ItemNo = S.ItemNo AND
                                    NOT EXISTS(SELECT 1 FROM SN_ACC A WHERE I.MP_Id = A.MP_Id AND S.SNCode = A.SNCode)
                            ";
                }

                // For types matching none of the branches, sql stays empty. Any error is shown and
                // returned; null means success.
                PxErrorMsg error = db.ExecQuery(sql);
                
                if(error != null)
                    error.ShowError();

                return error;
            }

            /// <summary>
            /// The view must have a ControlSN column whose ColumnEdit is a
            /// RepositoryItemHyperLinkEdit, or h is null and the next line throws. SingleClick lets
            /// one click open the link.
            /// </summary>
            public DocItemsSerialNumber(CustomGrid.PxGridView view)
            {
                this.view = view;

                view.ShowingEditor += new System.ComponentModel.CancelEventHandler(view_ShowingEditor);
                view.CustomDrawCell += new RowCellCustomDrawEventHandler(view_CustomDrawCell);
                view.RowCellClick += new RowCellClickEventHandler(view_RowCellClick);

                RepositoryItemHyperLinkEdit h = view.Columns["ControlSN"].ColumnEdit as RepositoryItemHyperLinkEdit;
                h.SingleClick = true;
                h.OpenLink += new OpenLinkEventHandler(rHyperLinkEdit_OpenLink);
                h.CustomDisplayText += new CustomDisplayTextEventHandler(rHyperLinkEdit_CustomDisplayText);
            }

            /// <summary>
            /// Blocks Qty editing on S/N-controlled rows so their quantity comes from the serial
            /// dialog. The lock is unconditional for AP_HP and AR_HS, and for AP_GR and AR_SR it
            /// applies only when GReturn is true. Rows of other types, and rows without ControlSN,
            /// stay editable.
            /// </summary>
            void view_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
            {
                ColumnView cview = sender as ColumnView;

                if (cview.FocusedColumn.FieldName == "Qty")
                {
                    int rowhandle = cview.FocusedRowHandle;

                    if (cview.IsDataRow(rowhandle))
                    {
                        string doctype = cview.GetRowCellValue(rowhandle, "DocType").ToString();
                        bool controlsn = PxConvert.ToBoolean(cview.GetRowCellValue(rowhandle, "ControlSN"));

                        if (controlsn)
                        {
                            if (doctype == DocTypes.AP_HP || doctype == DocTypes.AR_HS)
                            {
                                e.Cancel = true;
                                return;
                            }
                            else if (doctype == DocTypes.AP_GR || doctype == DocTypes.AR_SR)
                            {
                                bool gReturn = PxConvert.ToBoolean(cview.GetRowCellValue(rowhandle, "GReturn"));
                                if (gReturn)
                                {
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Greys Qty on every S/N-controlled row, whatever the document type, even where
            /// ShowingEditor still allows editing.
            /// </summary>
            void view_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
            {
                ColumnView view = sender as ColumnView;

                if (e.Column.FieldName == "Qty")
                {
                    int rowhandle = e.RowHandle;
                    bool controlsn = PxConvert.ToBoolean(view.GetRowCellValue(rowhandle, "ControlSN"));

                    if (controlsn)
                    {
                        e.Appearance.ForeColor = Color.DimGray;
                    }
                }
            }

            /// <summary>
            /// Both this handler and OpenLink lead to OpenItemsSN. This one uses the view that
            /// raised the click, while OpenLink uses the grid's currently focused view.
            /// </summary>
            void view_RowCellClick(object sender, RowCellClickEventArgs e)
            {
                if (e.Column.FieldName == "ControlSN")
                {
                    ColumnView view = sender as ColumnView;
                    OpenItemsSN(view);
                }
            }

            void rHyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
            {
                OpenItemsSN(view.GridControl.FocusedView as ColumnView);
            }

            /// <summary>
            /// Only rows whose ControlSN converts to true show the "S/N" link text; the others show
            /// a blank cell.
            /// </summary>
            void rHyperLinkEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
            {
                bool open = PxConvert.ToBoolean(e.Value);

                if (open)
                {
                    e.DisplayText = "S/N";
                }
                else
                {
                    e.DisplayText = "";
                }
            }

            /// <summary>
            /// Works on the focused row and does nothing unless ControlSN is true. The dialog is
            /// editable only when the view itself is editable.
            /// </summary>
            void OpenItemsSN(ColumnView view)
            {
                int rowhandle = view.FocusedRowHandle;
                bool controlsn = PxConvert.ToBoolean(view.GetRowCellValue(rowhandle, "ControlSN"));

                if (controlsn)
                {
                    long docId = PxConvert.ToInt64(view.GetRowCellValue(rowhandle, "DocId"));
                    string docType = view.GetRowCellValue(rowhandle, "DocType").ToString();
                    int itemId = PxConvert.ToInt32(view.GetRowCellValue(rowhandle, "ItemId"));
                    int mp_Id = PxConvert.ToInt32(view.GetRowCellValue(rowhandle, "MP_Id"));
                    string mpCode = view.GetRowCellValue(rowhandle, "MPCode").ToString();
                    string description = view.GetRowCellValue(rowhandle, "Description").ToString();

                    frmDocGettSN f = new frmDocGettSN(docId, docType, itemId, mp_Id, view.OptionsBehavior.Editable);
                    // Caption is the product code, two spaces, then the description.
                    f.Caption = mpCode + "  " + description;
                    f.Title = PxResource.GetStringControls("SerialNumber");

                    string desc = "";
                    // For a language other than Thai or US English the description stays empty.
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        desc = "ป้อนหมายเลขทะเบียนสินค้า จากนั้นคลิกปุ่มตกลง";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        desc = "Enter a product Serial Number, and then click OK.";
                    }

                    f.Description = desc;

                    f.ShowDialog();

                    // Qty is written back only on OK, so cancelling leaves the row's quantity
                    // unchanged.
                    if (f.DialogResult == DialogResult.OK)
                    {
                        view.SetRowCellValue(rowhandle, "Qty", f.Qty);
                    }

                    // Raised after every dialog, whatever the result, and carries the DialogResult
                    // so listeners can tell OK from cancel.
                    OnOpenItemsSNEventHandler(new OpenItemsSNEventArgs(f.DialogResult));
                }
            }
        }
    }
}
