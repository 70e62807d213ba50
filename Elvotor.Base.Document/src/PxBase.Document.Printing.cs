/*
 * Builds the DataSet that a printed document or document list is rendered from. For one document
 * type it writes SQL text for a header query and an item query, and outside point of sale also a
 * per-status summary. Each query runs through PxBaseDoc.Data.GetDataTable, and the results are
 * added to one DataSet after a company-address table. The caller's criteria string is placed into
 * every query, so header, items and summary all cover the same documents. Status, VAT and
 * amount-in-words texts are produced by SQL from labels resolved in C# for the requested language.
 * After the matching branch has filled the tables, DataRelations link header Id to item DocId, and
 * link items to product-set sub-items or headers to POS payments.
 */
using System;
using Elvotor.Resource;
using Elvotor.Controls;
using System.Data;

using Elvotor.User;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.App.LicenseServer;

namespace Elvotor.Base.Document
{
    /// <summary>
    /// Document Printing
    /// </summary>
    public partial class PxBaseDoc
    {
        /// <summary>
        /// Document Printing.
        /// </summary>
        public partial class Printing
        {
            #region GetDocDataSet

            /// <summary>
            /// Returns one DataSet for every document that criteria matches. criteria is a SQL
            /// condition written against the header alias H; in the POS branches H is POS_PT. The
            /// if/else chain on docType picks one branch. That branch replaces dtDoc and dtItems,
            /// usually dtSummary, and sometimes dtPayments. orderBy follows ORDER BY in most header
            /// queries. printDocItems set to false leaves the item tables empty but with all their
            /// columns, and lang selects the resource strings. docType has to reach a branch that
            /// fills dtDoc, because the Doc_Items relation at the end reads its Id column.
            /// </summary>
            public System.Data.DataSet GetDocDataSet(DocParams docParam, string criteria, string orderBy, bool printDocItems, PxResource.Languages lang)
            {
                // InitSQLString is called before any query text is assembled. The fragment members
                // joined into the queries below, such as BH_DATA, JOIN_BH and UM_DATA, are read
                // only after it returns.
                InitSQLString();

                // ds is the only object returned. Tables are added in the order the chosen branch
                // runs its queries, with the company table first.
                System.Data.DataSet ds = new System.Data.DataSet();
                System.Data.DataTable dtCompany = new System.Data.DataTable();
                // dtDoc and dtItems must be replaced by a branch before the relation at the end is
                // created, because a newly constructed DataTable has no Id or DocId column for it
                // to bind.
                System.Data.DataTable dtDoc = new System.Data.DataTable();
                System.Data.DataTable dtItems = new System.Data.DataTable();
                // dtPayments has two roles. POS branches store the payments table in it, and
                // AR_QT, AR_SO, AR_HS and AR_HX store the product-set sub-item table (Items_D) in
                // it. Every other branch leaves it empty and never adds it to ds.
                System.Data.DataTable dtPayments = new System.Data.DataTable();
                // dtSummary gets the per-status summary in every non-POS branch. POS branches
                // never assign it, so a POS DataSet has no summary table.
                System.Data.DataTable dtSummary = new System.Data.DataTable();

                // Company address rows are fetched for PxUser.CurrentUser.BH_Id, independent of
                // docType and criteria. They are added before anything else, so they are in the
                // result even when criteria matches no document.
                dtCompany = GetDataTableCompanyAddress(PxUser.CurrentUser.BH_Id);
                ds.Tables.Add(dtCompany);

                string dpCode = docParam.DPCode;
                // docType selects the branch below by exact string equality against the
                // PxBaseDoc.DocTypes constants. Only the point-of-sale branch and the
                // serial-number choice use a prefix test on "POS".
                string docType = docParam.DocType;

                // tableName is the header table, aliased H in every non-POS query. It is reused in
                // the DocId IN subqueries of the item queries and in the summary queries, which
                // ties all three to the same documents. POS branches name POS_PT directly and
                // ignore it.
                string tableName = docParam.TableName;
                // detailTableName is the item table, aliased I, and its rows are matched to
                // headers through I.DocId. The billing, payment-slip and receipt branches join it
                // to DOC_AP_AP or DOC_AR_AR through AP_DocId or AR_DocId. POS branches use POS_PI
                // instead.
                string detailTableName = docParam.DetailTableName;

                // This is a correlated scalar subquery that returns the picture with PxNo = 1 for
                // the item's product (I.MP_Id). Only the AP_PR and AR_QT top-level item queries
                // include it. As a scalar subquery it must find at most one such row per product,
                // or SQL Server raises an error; when it finds none, Picture is NULL.
                string selectProductPicture = "(SELECT Picture FROM MAS_MP_PX PX WHERE (PX.MP_Id = I.MP_Id) AND (PxNo = 1)) Picture";

                // Every path below sets selectSNList to an expression aliased SNList. The branches
                // that include it therefore always get an SNList column, whatever the business
                // version.
                string selectSNList;

                // Only the Hardware business version computes serial numbers. Any other version
                // selects NULL as SNList.
                if (PxShare.BizVersion == Elvotor.Util.PxShare.BizType.Hardware)
                {
                    // POS item rows are identified by branch, terminal code, receipt number,
                    // receipt date and item number instead of a DocId, so they use a separate SQL
                    // function.
                    if (docType.StartsWith("POS"))
                    {
                        // The arguments I.BH_Id, I.TMCode, I.AbbNo, I.AbbDate and I.ItemNo are the
                        // columns the POS queries use to join POS_PI to POS_PT.
                        selectSNList = "dbo.sv_GetSN_POS(I.BH_Id,I.TMCode,I.AbbNo,I.AbbDate,I.ItemNo) AS SNList ";
                    }
                    else
                    {
                        // docType is written into the SQL as a quoted literal, so the function
                        // gets the same type string the branch filters on. This form reaches the
                        // item queries of AP_HP, AP_GR, AR_HS/AR_HX and AR_SR.
                        selectSNList = "dbo.sv_GetSN(I.DocId,'" + docType + "',I.ItemId) SNList ";
                    }
                }
                else
                {
                    // A NULL literal keeps the SNList column present but empty for versions other
                    // than Hardware, so report fields bound to it still resolve.
                    selectSNList = "NULL SNList";
                }

                // The title comes from GetDocDescByCurrentLanguage, which takes no language
                // argument, unlike the status and VAT labels that follow lang. PxSQL.ToVarchar
                // turns it into SQL text, and the query selects it as DocTitle.
                string title = PxSQL.ToVarchar(docParam.GetDocDescByCurrentLanguage());

                // VatType 0 yields the localized Inclusive label. Any other value yields
                // Exclusive, and so does NULL, because NULL does not match WHEN 0. Both labels are
                // resolved for lang in C# and placed between single quotes in the SQL.
                string vatTypeText = "CASE H.VatType WHEN 0 THEN '" + PxResource.GetStringControls("Inclusive", lang) + "' ELSE '" + PxResource.GetStringControls("Exclusive", lang) + "' END ";
                // The PaymentTerm text reads TFullName from the PY_TERM alias. It is used only in
                // queries that also add JOIN_PY_TERM: AP_PO, AP_HP, AP_BR, AR_SO, AR_HS/AR_HX and
                // AR_BI.
                string paymentTerm_Text = " PY_TERM.TFullName ";

                // Each non-POS branch assigns its own CASE over DocStatus (over DocStatus_TR for
                // transfer-in). It reuses that CASE in both the header and the summary query, so
                // their labels match. POS branches never assign it.
                string docStatusText;

                // qryMaster holds every query of a branch in turn. Each GetDataTable call must run
                // before the next assignment overwrites the text.
                string qryMaster = string.Empty;

                // A DocStatus of -1 selects DocCancelledImage from SYS_DATA; any other value gives
                // NULL. The scalar subquery expects at most one SYS_DATA row. The transfer-in
                // summary uses string Replace to change DocStatus to DocStatus_TR in this text.
                string docStatusVoidedImage = @"
                        Case DocStatus WHEN -1 THEN (SELECT DocCancelledImage FROM SYS_DATA) ELSE NULL END";

                // Account Payable
                if (docType == PxBaseDoc.DocTypes.AP_AE)
                {
                    // The CASE maps the integer values of PxBaseDocAP_AE.DocState to labels
                    // resolved for lang. Each label goes through PxString.AddRoundBracket and
                    // PxSQL.ToVarchar before it is placed in the SQL. A DocStatus with no matching
                    // WHEN makes DocStatusText NULL.
                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocAP_AE.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_AE.DocState.Applied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AppliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_AE.DocState.PartiallyRedeem + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AE_PartiallyRedeem", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_AE.DocState.Redeemed + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AE_Redeemed", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_AE.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END ";

                    // The AP_AE header selects the BH_DATA and SP_DATA fragments with their joins,
                    // plus amounts cast to decimal(15,2). Val_Bal is Val - Val_Cut - GR_Amount,
                    // for example 1000 - 300 - 200 = 500; a NULL in any term makes it NULL.
                    // NetText_EN passes floor(Net) and the last two characters of str(Net,18,2) to
                    // sv_GetTextMoneyEng. For Net 1234.56 those are 1234 and '56', joined by '
                    // baht and ' and followed by ' stang'.
                    qryMaster = @"
                    SELECT  " + BH_DATA + "," + SP_DATA + @", 
                            " + title + @" DocTitle,
                            " + vatTypeText + @" VatTypeText,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
                            
                            H.Id,
                            H.DocNo,
                            H.DocDate,
                            H.Duration,
                            H.DueDate, 
                            H.DocStatus,
                            H.Remark,
                            H.Reference,
                            H.VatType,
                            H.VatRate, 
                            cast(H.Subtotal as decimal(15,2)) Subtotal,
                            cast(H.Total as decimal(15,2)) Total,
                            cast(H.VatAmt as decimal(15,2)) VatAmt,
                            cast(H.Net as decimal(15,2)) Net,
                            cast(H.Val as decimal(15,2)) Val,
                            cast(H.Val_Cut as decimal(15,2)) Val_Cut, 
                            cast(H.Val - Val_Cut - GR_Amount as decimal(15,2)) Val_Bal, 
            
                            dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH,                            
                            dbo.sv_GetTextMoneyEng(floor(H.Net)) + ' baht and '+ dbo.sv_GetTextMoneyEng(right(str(net,18,2),2)) + ' stang' NetText_EN

                    FROM   " + tableName + " H " + JOIN_BH + JOIN_SP + JOIN_SP_BH + @"
                    WHERE  " + criteria + @"
                    ORDER  BY " + orderBy;

                    // Runs the header query. dtDoc now holds one row per matched document, and its
                    // Id column becomes the parent key of the Doc_Items relation, so Id values
                    // must be unique.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    // A DataSet rejects a second table with the same name. Each table added in one
                    // branch therefore needs a distinct name, which here comes from the names
                    // passed to GetDataTable.
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                        SELECT I.DocId,I.ItemNo,I.Description,I.Vatable,I.Qty,I.Total
                        FROM   " + detailTableName + @"  I 
                        WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                        ORDER  BY I.DocId, I.ItemNo ";

                    // Items are limited by DocId IN over the same criteria on tableName H, not by
                    // joining the header, so they cover exactly the documents in dtDoc. When
                    // printDocItems is false the text gets ' AND 1=0 '. That returns no rows but
                    // keeps every column, so DocId still exists for the relation. Rows come back
                    // ordered by DocId, then ItemNo.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    // The item table is added even when it is empty, because the relation at the
                    // end reads its DocId column.
                    ds.Tables.Add(dtItems);

                    // DocStatusSummary
                    qryMaster = @"
                    SELECT  H.DocStatus,        
                            " + docStatusText + @" DocStatusText,   
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,        
                            COUNT(*)            DocCount,                  
                            SUM(cast(H.Subtotal as decimal(15,2)))  Subtotal,
                            SUM(cast(H.Total    as decimal(15,2)))  Total,
                            SUM(cast(H.VatAmt   as decimal(15,2)))  VatAmt,
                            SUM(cast(H.Net as decimal(15,2)))          Net,
                            SUM(cast(H.Val as decimal(15,2)))          Val,
                            SUM(cast(H.Val_Cut as decimal(15,2)))      Val_Cut,
                            SUM(cast(H.Val - Val_Cut - GR_Amount as decimal(15,2))) Val_Bal 

                    FROM   " + tableName + @" H 
                    WHERE  " + criteria + @"
                    GROUP	BY H.DocStatus ";

                    // The summary groups the same criteria by DocStatus: one row per status, with
                    // DocCount and the sums of the decimal(15,2) amounts. SUM skips NULLs, so a
                    // row whose Val_Bal is NULL adds nothing to that group's Val_Bal. For example,
                    // two unapplied documents with Net 100.00 and 250.50 give one row with
                    // DocCount 2 and Net 350.50.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }

                #region Account Payable
                else if (docType == PxBaseDoc.DocTypes.AP_OE)
                {
                    // PxBaseDocAP_OE adds NotPaid, PartiallyPaid, Paid and Overdue labels to
                    // Unapplied and Voided. The summary reuses the same CASE text, so both tables
                    // show the same wording.
                    docStatusText = @"
                                CASE DocStatus 
                                        WHEN " + (int)PxBaseDocAP_OE.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_OE.DocState.NotPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_OE.DocState.PartiallyPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_OE.DocState.Paid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Paid", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_OE.DocState.Overdue + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Overdue", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_OE.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                                END";

                    // The AP_OE header adds AE_DocNo, AE_Amount and the discount chain: Subtotal,
                    // DiscountStr, DiscountAmt, AfterDisc and Val_AfterDisc. Unlike AP_AE it has
                    // no Val_Bal and no NetText_EN. Its NetText_TH is taken from Net rounded to
                    // two places.
                    qryMaster = @"
                        SELECT  " + BH_DATA + "," + SP_DATA + @", 
                                " + title + @" DocTitle,
                                " + vatTypeText + @" VatTypeText,
                                " + docStatusText + @" DocStatusText,
                                " + docStatusVoidedImage + @" DocStatusVoidedImage,

                                H.Id,
                                H.DocNo,
                                H.DocDate,
                                H.DocStatus,
                                H.Remark,
                                H.Reference,
                                H.VatType,
                                H.VatRate, 
                                H.AE_DocNo,
                                H.AE_Amount,
                                H.Qty,
                                cast(H.Subtotal as decimal(15,2)) Subtotal,
                                H.DiscountStr,
                                cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                                cast(H.AfterDisc as decimal(15,2)) AfterDisc,
                                cast(H.Val_AfterDisc as decimal(15,2)) Val_AfterDisc,
                                cast(H.Val as decimal(15,2)) Val,
                                cast(H.VatAmt as decimal(15,2)) VatAmt,
                                cast(H.Net as decimal(15,2)) Net,

                                dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                        FROM   " + tableName + " H " + JOIN_BH + JOIN_SP + JOIN_SP_BH + @"
                        WHERE  " + criteria + @"
                        ORDER  BY " + orderBy;

                    // Header rows are ordered by the caller's orderBy. The Id column is the parent
                    // key for the relation built at the end.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                            SELECT  I.DocId,I.ItemNo,I.Description,I.UnitPrice,I.Vatable,I.Qty,I.DiscountStr,I.DiscountAmt,I.Total
                            FROM   " + detailTableName + @"  I 
                            WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                            ORDER  BY I.DocId, I.ItemNo ";

                    // AP_OE items add UnitPrice, DiscountStr and DiscountAmt. Like AP_AE they read
                    // only detailTableName, with no product, barcode, warehouse or unit joins.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                        SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,      
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,     
                                COUNT(*)                DocCount,                            
                                SUM(H.Qty)              Qty,
                                SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                SUM(cast(H.AfterDisc as decimal(15,2)))        AfterDisc,
                                SUM(cast(H.Val_AfterDisc as decimal(15,2)))    Val_AfterDisc,
                                SUM(cast(H.Val as decimal(15,2)))              Val,
                                SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                SUM(cast(H.Net as decimal(15,2)))              Net

                        FROM   " + tableName + @" H 
                        WHERE  " + criteria + @"
                        GROUP	BY H.DocStatus ";

                    // The per-status totals add SUM(H.Qty) and the discount columns. The Qty sum
                    // is not cast, so it keeps the column's own type, while the money sums are
                    // cast to decimal(15,2) row by row before adding.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Payable - Predefine
                else if (docType == PxBaseDoc.DocTypes.AP_PR)
                {
                    // Account Payable - Predefine : Automation

                    docStatusText = @"
                                CASE DocStatus 
                                        WHEN " + (int)PxBaseDocAP_PR.DocState.Approved + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Approved", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_PR.DocState.Rejected + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Rejected", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_PR.DocState.PartiallyOrder + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyOrder", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_PR.DocState.Ordered + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Ordered", lang))) + @"
                                END ";

                    // AP_PR takes the contact and address from SP_* columns on the header instead
                    // of SP_DATA. Supplier_Addr3 joins province and zip with +, so a NULL in
                    // either makes it NULL; Supplier_Addr2_3 wraps each part in ISNULL. In
                    // Supplier_Phone_Fax, Phone '123' with Fax and Mobile NULL gives 'Tel: 123'
                    // plus four trailing spaces, since LTRIM trims only the left. Headers are
                    // sorted by H.DocNo, and orderBy is not used.
                    qryMaster = @"
                        SELECT  " + BH_DATA + "," + ST_DATA + @",  

                                H.SP_ContactName    Supplier_ContactName,
                                H.SP_Company        Supplier_CompanyName,
                                H.SP_Addr_Row1      Supplier_Addr1,
                                H.SP_Addr_Row2      Supplier_Addr2,
                                H.SP_Addr_Province+'  '+H.SP_Addr_ZipCode                     Supplier_Addr3, 
                                LTRIM(ISNULL(H.SP_Addr_Row2,'')+'  '+ISNULL(H.SP_Addr_Province,'')+'  '+ISNULL(H.SP_Addr_ZipCode,'')) Supplier_Addr2_3, 
                                
                                LTRIM(ISNULL('Tel: '+H.SP_Phone,'')+'  '+ISNULL('Fax: '+H.SP_Fax,'')+'  '+ISNULL('Mobile: '+H.SP_Mobile,'')) Supplier_Phone_Fax, 
                                H.SP_Email          Supplier_Email,
                       
                                " + title + @" DocTitle,
                                " + vatTypeText + @" VatTypeText,
                                " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
 
                                H.Id,
                                H.DocNo,
                                H.DocDate, 
                                H.DocStatus,
                                H.Remark,
                                H.Reference,
                                H.VatType,
                                H.VatRate,  
                                H.Qty,
                                cast(H.Subtotal as decimal(15,2)) Subtotal,
                                H.DiscountStr,
                                cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                                cast(H.Total as decimal(15,2)) Total, 
                                cast(H.Val as decimal(15,2)) Val,
                                cast(H.VatAmt as decimal(15,2)) VatAmt,
                                cast(H.Net as decimal(15,2)) Net, 
 
                                dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                        FROM   " + tableName + " H " + JOIN_BH + JOIN_ST + @"
                        WHERE  " + criteria + @"
                        ORDER  BY H.DocNo ";

                    // AP_PR header rows. Id must be unique, because it becomes the parent key of
                    // Doc_Items.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                        SELECT  I.DocId,
                                I.ItemNo,
                                
                                MP.MPCode       Product_Code, 
                                BC.BCCode       Barcode, 

                                I.Description,
                                I.UnitPrice,
                                I.Vatable,
                                I.Remark, 
                                
                                WH.WHCode       Warehouse_Code,

                                " + UM_DATA + @",

                                " + selectProductPicture + @",

                                I.UMRatio       Unit_Ratio,

                                I.Qty,
                                I.DiscountStr,
                                I.DiscountAmt,
                                I.Total  
                                           
                        FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                        WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                        ORDER  BY I.DocId, I.ItemNo ";

                    // AP_PR items add JOIN_MP, JOIN_BC, JOIN_WH and JOIN_UM for Product_Code,
                    // Barcode, Warehouse_Code and the UM_DATA columns, plus the product picture
                    // subquery. The DocId IN filter and the printDocItems switch work as in the
                    // other branches.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                        SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,       
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
                                COUNT(*)                DocCount,                                
                                SUM(H.Qty)              Qty,
                                SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                SUM(cast(H.Total as decimal(15,2)))            Total,
                                SUM(cast(H.Val as decimal(15,2)))              Val,
                                SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                SUM(cast(H.Net as decimal(15,2)))              Net 

                        FROM   " + tableName + @" H 
                        WHERE  " + criteria + @"
                        GROUP	BY H.DocStatus ";

                    // The AP_PR CASE covers only Approved, Rejected, PartiallyOrder and Ordered. A
                    // group for any other DocStatus value gets a NULL DocStatusText.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Payable - Plan Order
                else if (docType == PxBaseDoc.DocTypes.AP_PO)
                {
                    // Account Payable - Predefine : Plan Order

                    docStatusText = @"
                                CASE DocStatus 
                                        WHEN " + (int)PxBaseDocAP_PO.DocState.NotReceived + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("NotReceived", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_PO.DocState.PartiallyReceived + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyReceived", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_PO.DocState.Received + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Received", lang))) + @"
                                END ";

                    // The AP_PO header combines BH_DATA, SP_DATA and ST_DATA with the payment-term
                    // text and the CreditTerm, DueDate, ShipTo and ShipDate fields. It adds
                    // JOIN_PY_TERM, which paymentTerm_Text needs. Like AP_PR it sorts by H.DocNo
                    // rather than orderBy.
                    qryMaster = @"
                        SELECT  " + BH_DATA + "," + SP_DATA + "," + ST_DATA + @", 
                      
                                " + title + @" DocTitle,
                                " + vatTypeText + @" VatTypeText,
                                " + paymentTerm_Text + @" PaymentTerm,
                                " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,

                                H.Id,
                                H.DocNo,
                                H.DocDate,
                                H.CreditTerm, 
                                H.DueDate,
                                H.ShipTo,
                                H.ShipDate,
                                H.DocStatus,
                                H.Remark,
                                H.Reference,
                                H.VatType,
                                H.VatRate,  
                                H.Qty,
                                cast(H.Subtotal as decimal(15,2)) Subtotal,
                                H.DiscountStr,
                                cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                                cast(H.Total as decimal(15,2)) Total, 
                                cast(H.Val as decimal(15,2)) Val,
                                cast(H.VatAmt as decimal(15,2)) VatAmt,
                                cast(H.Net as decimal(15,2)) Net,

                                dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                        FROM   " + tableName + " H " + JOIN_BH + JOIN_SP + JOIN_SP_BH + JOIN_ST + JOIN_PY_TERM + @"
                        WHERE  " + criteria + @"
                        ORDER  BY H.DocNo ";

                    // AP_PO header rows; their Id column links to the items below.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                        SELECT  I.DocId,
                                I.ItemNo,
                                
                                MP.MPCode       Product_Code, 
                                BC.BCCode       Barcode, 

                                I.Description,
                                I.UnitPrice,
                                I.Vatable,
                                I.Remark, 
                                
                                WH.WHCode       Warehouse_Code,

                                " + UM_DATA + @",

                                I.UMRatio       Unit_Ratio,

                                I.Qty,
                                I.DiscountStr,
                                I.DiscountAmt,
                                I.Total 
                                           
                        FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                        WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                        ORDER  BY I.DocId, I.ItemNo ";

                    // AP_PO items use the same joins as AP_PR but select no Picture column.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                        SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,   
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,   
                                COUNT(*)                DocCount,                                                     
                                SUM(H.Qty)              Qty,
                                SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                SUM(cast(H.Total as decimal(15,2)))            Total,
                                SUM(cast(H.Val as decimal(15,2)))              Val,
                                SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                SUM(cast(H.Net as decimal(15,2)))              Net 

                        FROM   " + tableName + @" H 
                        WHERE  " + criteria + @"
                        GROUP	BY H.DocStatus ";

                    // The summary labels come only from PxBaseDocAP_PO's NotReceived,
                    // PartiallyReceived and Received states. Other status values show no text.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Payable - Invoice
                else if (docType == PxBaseDoc.DocTypes.AP_HP)
                {
                    // Account Payable - Invoice

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocAP_HP.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_HP.DocState.NotPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_HP.DocState.PartiallyPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_HP.DocState.Paid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Paid", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_HP.DocState.Overdue + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Overdue", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_HP.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Void", lang))) + @"
                            END ";

                    // The AP_HP header adds bill, credit and payment columns. Its WHERE appends
                    // DocType = docType after the caller's criteria, so only rows of this type are
                    // printed. Outstanding is Net - PaidAmount, for example 1070.00 - 500.00 =
                    // 570.00. GR_Amount and PaidAmount are cast to decimal(15,2) like the other
                    // amounts.
                    qryMaster = @"
                    SELECT  " + BH_DATA + "," + SP_DATA + "," + ST_DATA + @", 
                  
                            " + title + @" DocTitle,
                            " + vatTypeText + @" VatTypeText,
                            " + paymentTerm_Text + @" PaymentTerm,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
 
                            H.Id,
                            H.DocNo,
                            H.DocDate,                          
                            H.BillNo,
                            H.BillDate,
                            H.CreditTerm, 
                            H.DueDate,
                            H.IsCredit,
                            H.DocStatus,
                            H.Remark,
                            H.Reference,
                            H.AE_DocNo,
                            H.AE_Amount,
                            H.VatType,
                            H.VatRate,  
                            H.Qty,
                            cast(H.Subtotal as decimal(15,2)) Subtotal,
                            H.DiscountStr,
                            cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                            cast(H.AfterDisc as decimal(15,2)) AfterDisc,
                            cast(H.Val_AfterDisc as decimal(15,2)) Val_AfterDisc, 
                            cast(H.Val as decimal(15,2)) Val,
                            cast(H.VatAmt as decimal(15,2)) VatAmt,
                            cast(H.Net as decimal(15,2)) Net,
                            cast(H.GR_Amount as decimal(15,2)) GR_Amount,
                            cast(H.PaidAmount as decimal(15,2)) PaidAmount,                    
                            cast(H.Net - H.PaidAmount as decimal(15,2)) Outstanding,

                            dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                    FROM   " + tableName + " H " + JOIN_BH + JOIN_SP + JOIN_SP_BH + JOIN_ST + JOIN_PY_TERM + @"
                    WHERE  " + criteria + " AND DocType = '" + docType + @"' 
                    ORDER  BY " + orderBy;

                    // AP_HP header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId,
                            I.ItemNo,
                            
                            MP.MPCode       Product_Code, 
                            BC.BCCode       Barcode, 

                            " + selectSNList + @",

                            I.Description,
                            I.UnitPrice,
                            I.Vatable,
                            I.Remark, 
                            
                            WH.WHCode       Warehouse_Code,

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,

                            I.Qty,
                            I.DiscountStr,
                            I.DiscountAmt,
                            I.Total     
                                       
                    FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                           DocType = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // AP_HP items also carry SNList. The DocId IN subquery applies only the
                    // caller's criteria; the DocType condition is then applied to the item rows
                    // themselves.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                        SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,     
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,  
                                COUNT(*)                DocCount,                                                    
                                SUM(H.Qty)              Qty,
                                SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                SUM(cast(H.AfterDisc as decimal(15,2)))        AfterDisc,
                                SUM(cast(H.Val_AfterDisc as decimal(15,2)))    Val_AfterDisc,
                                SUM(cast(H.Val as decimal(15,2)))              Val,
                                SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                SUM(cast(H.Net as decimal(15,2)))              Net,
                                SUM(cast(H.GR_Amount as decimal(15,2)))            GR_Amount,
                                SUM(cast(H.PaidAmount as decimal(15,2)))           PaidAmount,
                                SUM(cast(H.Net - H.PaidAmount as decimal(15,2)))   Outstanding

                        FROM   " + tableName + @" H 
                        WHERE  " + criteria + @"
                        GROUP	BY H.DocStatus ";

                    // The summary's Outstanding is the sum of each row's Net - PaidAmount. For
                    // example, 570.00 and 100.00 in the same status give 670.00. GR_Amount and
                    // PaidAmount are summed alongside.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Payable - Goods Received
                else if (docType == PxBaseDoc.DocTypes.AP_GR)
                {
                    // Account Payable - Goods Received

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocAP_GR.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_GR.DocState.NotPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_GR.DocState.PartiallyPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_GR.DocState.Paid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Paid", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_GR.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Void", lang))) + @"
                            END";

                    // The AP_GR header adds Total_Vat and the reference columns AP_DocNo,
                    // AP_RmValue, RdebtMethod, RightAmt and DifAmt, with each amount cast to
                    // decimal(15,2). As in AP_HP, the WHERE adds DocType = docType after the
                    // caller's criteria.
                    qryMaster = @"
                    SELECT  " + BH_DATA + "," + SP_DATA + "," + ST_DATA + @", 
                  
                            " + title + @" DocTitle,
                            " + vatTypeText + @" VatTypeText,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
 
                            H.Id,
                            H.DocNo,
                            H.DocDate,                          
                            H.BillNo,
                            H.BillDate, 
                            H.DocStatus,
                            H.Remark,
                            H.Reference, 
                            H.VatType,
                            H.VatRate,  
                            H.Qty,
                            cast(H.Subtotal as decimal(15,2)) Subtotal,
                            H.DiscountStr,
                            cast(H.DiscountAmt as decimal(15,2)) DiscountAmt, 
                            cast(H.Total as decimal(15,2)) Total,
                            cast(H.Total_Vat as decimal(15,2)) Total_Vat,
                            cast(H.Val as decimal(15,2)) Val,
                            cast(H.VatAmt as decimal(15,2)) VatAmt,
                            cast(H.Net as decimal(15,2)) Net,
    
                            H.AP_DocNo,
                            cast(H.AP_RmValue as decimal(15,2)) AP_RmValue,
                            H.RdebtMethod,
                            cast(H.RightAmt as decimal(15,2)) RightAmt,
                            cast(H.DifAmt as decimal(15,2)) DifAmt,

                            dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                    FROM   " + tableName + " H " + JOIN_BH + JOIN_SP + JOIN_SP_BH + JOIN_ST + @"
                    WHERE  " + criteria + " AND DocType = '" + docType + @"' 
                    ORDER  BY " + orderBy;

                    // AP_GR header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId,
                            I.ItemNo,
                            
                            MP.MPCode       Product_Code, 
                            BC.BCCode       Barcode, 

                            " + selectSNList + @",

                            I.Description,
                            I.UnitPrice,
                            I.Vatable,
                            I.GReturn       IsGoodsReturn,
                            I.Remark, 
                            
                            WH.WHCode       Warehouse_Code,

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,

                            I.Qty,
                            I.DiscountStr,
                            I.DiscountAmt,
                            I.Total      

                    FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                           DocType = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // AP_GR items expose I.GReturn as IsGoodsReturn and include SNList. Rows are
                    // limited to this DocType and to the documents that criteria selects.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                        SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,    
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,    
                                COUNT(*)                DocCount,                                                   
                                SUM(H.Qty)              Qty,
                                SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                SUM(cast(H.Total as decimal(15,2)))            Total,
                                SUM(cast(H.Total_Vat as decimal(15,2)))        Total_Vat,
                                SUM(cast(H.Val as decimal(15,2)))              Val,
                                SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                SUM(cast(H.Net as decimal(15,2)))              Net,
                                SUM(cast(H.AP_RmValue as decimal(15,2)))       AP_RmValue,
                                SUM(cast(H.RightAmt as decimal(15,2)))         RightAmt,
                                SUM(cast(H.DifAmt as decimal(15,2)))           DifAmt  

                        FROM   " + tableName + @" H 
                        WHERE  " + criteria + @"
                        GROUP	BY H.DocStatus ";

                    // The summary sums AP_RmValue, RightAmt and DifAmt in addition to the usual
                    // amounts. The label for the voided state here uses the 'Void' resource key.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Payable - Credit Note
                else if (docType == PxBaseDoc.DocTypes.AP_CP)
                {
                    // Account Payable - Credit Note

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocAP_CP.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_CP.DocState.NotPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_CP.DocState.PartiallyPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_CP.DocState.Paid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Paid", lang))) + @"
                                    WHEN " + (int)PxBaseDocAP_CP.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Void", lang))) + @"
                            END ";

                    // The AP_CP header mirrors AP_GR and adds IsCredit and Outstanding, computed
                    // as Net - PaidAmount. PaidAmount itself is not selected as a column.
                    qryMaster = @"
                    SELECT  " + BH_DATA + "," + SP_DATA + "," + ST_DATA + @", 
                  
                            " + title + @" DocTitle,
                            " + vatTypeText + @" VatTypeText,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
 
                            H.Id,
                            H.DocNo,
                            H.DocDate,                          
                            H.BillNo,
                            H.BillDate,  
                            H.IsCredit,
                            H.DocStatus,
                            H.Remark,
                            H.Reference, 
                            H.VatType,
                            H.VatRate,  
                            H.Qty,
                            cast(H.Subtotal as decimal(15,2)) Subtotal,
                            H.DiscountStr,
                            cast(H.DiscountAmt as decimal(15,2)) DiscountAmt, 
                            cast(H.Total as decimal(15,2)) Total,
                            cast(H.Total_Vat as decimal(15,2)) Total_Vat,
                            cast(H.Val as decimal(15,2)) Val,
                            cast(H.VatAmt as decimal(15,2)) VatAmt,
                            cast(H.Net as decimal(15,2)) Net,
                            cast(H.Net - H.PaidAmount as decimal(15,2)) Outstanding,
                 
                            H.AP_DocNo,                        
                            cast(H.AP_RmValue as decimal(15,2)) AP_RmValue,
                            H.RdebtMethod,
                            cast(H.RightAmt as decimal(15,2)) RightAmt,
                            cast(H.DifAmt as decimal(15,2)) DifAmt,
                       
                            dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                    FROM   " + tableName + " H " + JOIN_BH + JOIN_SP + JOIN_SP_BH + JOIN_ST + @"
                    WHERE  " + criteria + " AND DocType = '" + docType + @"' 
                    ORDER  BY " + orderBy;

                    // AP_CP header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId,
                            I.ItemNo,
                            
                            MP.MPCode       Product_Code, 
                            BC.BCCode       Barcode,  

                            I.Description,
                            I.UnitPrice,
                            I.Vatable,
                            I.Remark, 
                            
                            WH.WHCode       Warehouse_Code,

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,

                            I.Qty,
                            I.DiscountStr,
                            I.DiscountAmt,
                            I.Total     
                                       
                    FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                           DocType = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // AP_CP items have neither SNList nor IsGoodsReturn, unlike AP_GR.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                        SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,        
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
                                COUNT(*)                DocCount,                                                   
                                SUM(H.Qty)              Qty,
                                SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                SUM(cast(H.Total as decimal(15,2)))            Total,
                                SUM(cast(H.Total_Vat as decimal(15,2)))        Total_Vat,
                                SUM(cast(H.Val as decimal(15,2)))              Val,
                                SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                SUM(cast(H.Net as decimal(15,2)))              Net,    
                                SUM(cast(H.AP_RmValue as decimal(15,2)))       AP_RmValue,
                                SUM(cast(H.RightAmt as decimal(15,2)))         RightAmt,
                                SUM(cast(H.DifAmt as decimal(15,2)))           DifAmt   

                        FROM   " + tableName + @" H 
                        WHERE  " + criteria + @"
                        GROUP	BY H.DocStatus ";

                    // Each AP_CP group row carries the summed AP_RmValue, RightAmt and DifAmt. It
                    // has no Outstanding column, although the header selects one.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Payable - Billing
                else if (docType == PxBaseDoc.DocTypes.AP_BR)
                {
                    // Account Payable - Billing
                    docStatusText = @"
                                CASE DocStatus 
                                        WHEN " + (int)PxBaseDocAP_BR.DocState.Issued + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("IssuedDoc", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_BR.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                                END ";

                    // The AP_BR header has no VAT or amount columns. Its NetText_TH comes from a
                    // correlated sum over DOC_AP_BR_I joined to DOC_AP_AP for the same H.Id, with
                    // AP_GR documents counted negatively. For example, an AP_GR with Net 500 and
                    // PaidAmount 0 gives -500, and another document with Net 1000 and PaidAmount
                    // 400 gives 600. The total of 100 is rounded and passed to
                    // sv_GetTextMoneyThai. The subquery names DOC_AP_BR_I directly rather than
                    // detailTableName.
                    qryMaster = @"
                    SELECT  " + BH_DATA + "," + SP_DATA + @", 
                      
                                " + title + @" DocTitle,
                                " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,

                                H.Id,
                                H.DocNo,
                                H.DocDate,
                                " + paymentTerm_Text + @" PaymentTerm,
                                H.DueDate,
                                H.DocStatus,
                                H.Remark,
                                H.Reference,

                            dbo.sv_GetTextMoneyThai(Round(
	                                (   SELECT  SUM(CASE AP.DocType WHEN 'AP_GR' THEN -(AP.Net-AP.PaidAmount) ELSE (AP.Net-AP.PaidAmount) END )
	                                    FROM    DOC_AP_BR_I I LEFT OUTER JOIN DOC_AP_AP AP ON AP.Id = I.AP_DocId 
	                                    WHERE	I.DocId = H.Id)                
                                    ,2)) NetText_TH    

                    FROM   " + tableName + " H " + JOIN_BH + JOIN_SP + JOIN_SP_BH + JOIN_PY_TERM + @"
                    WHERE  " + criteria + @"
                    ORDER  BY " + orderBy;

                    // Billing header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId, AP.DocNo, AP.DocType AP_DocType, AP.DocDate, AP.DueDate, AP.BillNo, 
                            CASE AP.DocType WHEN 'AP_GR' THEN -AP.Net ELSE AP.Net END Net, 
                            AP.PaidAmount,   
                            CASE AP.DocType WHEN 'AP_GR' THEN -(AP.Net-abs(AP.PaidAmount)) ELSE (AP.Net-AP.PaidAmount) END UnpaidAmount
                    FROM    " + detailTableName + @" I 
                            LEFT OUTER JOIN DOC_AP_AP AP ON AP.Id = I.AP_DocId 
                    WHERE   DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER   BY AP.DocNo ";

                    // Each item is a referenced AP document from DOC_AP_AP. The LEFT OUTER JOIN
                    // keeps a detail row even without a match, with NULL AP fields. For AP_GR, Net
                    // and UnpaidAmount are negated and PaidAmount is taken as abs: Net 500 with
                    // PaidAmount -200 gives -(500 - 200) = -300. Otherwise UnpaidAmount is Net -
                    // PaidAmount. Rows are ordered by AP.DocNo, not by DocId.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,    " + docStatusText + @" DocStatusText,     
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,   
                                    COUNT(*)        DocCount 

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // The billing summary carries only DocCount per status, because the header has
                    // no amount columns to sum.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Payable - Payment slip
                else if (docType == PxBaseDoc.DocTypes.AP_PS)
                {
                    // Account Payable - Payment slip

                    docStatusText = @"
                                CASE DocStatus 
                                        WHEN " + (int)PxBaseDocAP_PS.DocState.Prepare + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Prepare", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_PS.DocState.Paided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Paided", lang))) + @"
                                        WHEN " + (int)PxBaseDocAP_PS.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                                END";

                    // The payment-slip header shows PayDate and the identifying fields only.
                    // Amounts appear only in the Items table.
                    qryMaster = @"
                    SELECT  " + BH_DATA + "," + SP_DATA + @", 
                      
                                " + title + @" DocTitle,
                                " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
 
                                H.Id,
                                H.DocNo,
                                H.DocDate,
                                H.PayDate, 
                                H.DocStatus,
                                H.Remark,
                                H.Reference  

                    FROM   " + tableName + " H " + JOIN_BH + JOIN_SP + JOIN_SP_BH + @"
                    WHERE  " + criteria + @"
                    ORDER  BY " + orderBy;

                    // Payment-slip header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId, I.AmountPaid, AP.DocType AP_DocType, AP.DocNo, AP.DocDate, AP.BillNo,
                            (SELECT DocNo FROM DOC_AP_BR BR, DOC_AP_BR_I BR_I WHERE BR.Id = BR_I.DocId AND BR_I.AP_DocId = I.AP_DocId AND BR.DocStatus <> " + (int)PxBaseDocAP_PS.DocState.Voided + @") BR_DocNo,
                            CASE AP.DocType WHEN 'AP_GR' THEN -AP.Net ELSE AP.Net END Net, 
                            AP.PaidAmount,   
                            CASE AP.DocType WHEN 'AP_GR' THEN -(AP.Net-abs(AP.PaidAmount)) ELSE (AP.Net-AP.PaidAmount) END UnpaidAmount
                    FROM    " + detailTableName + @" I 
                            LEFT OUTER JOIN DOC_AP_AP AP ON AP.Id = I.AP_DocId 
                    WHERE   DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER   BY AP.DocNo ";

                    // Items list each paid AP document with I.AmountPaid. BR_DocNo is a scalar
                    // subquery for the DOC_AP_BR billing that holds the same AP_DocId and whose
                    // status differs from the PxBaseDocAP_PS Voided value. It yields NULL when
                    // there is none and raises an error if more than one billing matches. Net and
                    // UnpaidAmount use the same AP_GR sign rule as the billing items.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,    " + docStatusText + @" DocStatusText,      
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,  
                                    COUNT(*)        DocCount 

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // The summary holds DocCount per status for Prepare, Paided and Voided; other
                    // status values get no text.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Receivable
                else if (docType == PxBaseDoc.DocTypes.AR_AI)
                {
                    // Account Receivable

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocAR_AI.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocAR_AI.DocState.Applied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AppliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocAR_AI.DocState.PartiallyRedeem + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AE_PartiallyRedeem", lang))) + @"
                                    WHEN " + (int)PxBaseDocAR_AI.DocState.Redeemed + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AE_Redeemed", lang))) + @"
                                    WHEN " + (int)PxBaseDocAR_AI.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END";

                    // The AR_AI header mirrors AP_AE but takes counterparty data from CT_DATA and
                    // JOIN_CT. Val_Bal subtracts SR_Amount instead of GR_Amount, and there is no
                    // NetText_EN. For example, Val 800, Val_Cut 200 and SR_Amount 0 give Val_Bal
                    // 600.
                    qryMaster = @"
                        SELECT  " + BH_DATA + "," + CT_DATA + @", 

                            " + title + @" DocTitle,
                            " + vatTypeText + @" VatTypeText,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
  
                            H.Id,
                            H.DocNo,
                            H.DocDate,
                            H.Duration,
                            H.DueDate, 
                            H.DocStatus,
                            H.Remark,
                            H.Reference,
                            H.VatType,
                            H.VatRate, 
                            cast(H.Subtotal as decimal(15,2)) Subtotal,
                            cast(H.Total as decimal(15,2)) Total,
                            cast(H.VatAmt as decimal(15,2)) VatAmt,
                            cast(H.Net as decimal(15,2)) Net,
                            cast(H.Val as decimal(15,2)) Val,
                            cast(H.Val_Cut as decimal(15,2)) Val_Cut,
                            cast(H.Val - Val_Cut - SR_Amount as decimal(15,2)) Val_Bal, 

                            dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                    FROM   " + tableName + " H " + JOIN_BH + JOIN_CT + @"
                    WHERE  " + criteria + @"
                    ORDER  BY " + orderBy;

                    // AR_AI header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT I.DocId,I.ItemNo,I.Description,I.Vatable,I.Qty,I.Total
                    FROM   " + detailTableName + @"  I 
                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // AR_AI items use only the detail table's own columns (Description, Vatable,
                    // Qty, Total), with no product joins.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                        SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,      
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,    
                                COUNT(*)                DocCount,                                                 
                                SUM(cast(H.Subtotal as decimal(15,2)))     Subtotal,
                                SUM(cast(H.Total as decimal(15,2)))        Total,
                                SUM(cast(H.VatAmt as decimal(15,2)))       VatAmt,
                                SUM(cast(H.Net as decimal(15,2)))          Net,
                                SUM(cast(H.Val as decimal(15,2)))          Val,
                                SUM(cast(H.Val_Cut as decimal(15,2)))      Val_Cut,
                                SUM(cast(H.Val - Val_Cut - SR_Amount as decimal(15,2))) Val_Bal 

                        FROM   " + tableName + @" H 
                        WHERE  " + criteria + @"
                        GROUP	BY H.DocStatus ";

                    // The summary applies Val - Val_Cut - SR_Amount to each row before summing.
                    // Where no term is NULL, a group's Val_Bal equals the sum of the header values
                    // it covers.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Receivable - 
                else if (docType == PxBaseDoc.DocTypes.AR_OI)
                {
                    // Account Receivable

                    docStatusText = @"
                                CASE DocStatus 
                                        WHEN " + (int)PxBaseDocAR_OI.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                        WHEN " + (int)PxBaseDocAR_OI.DocState.NotPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid", lang))) + @"
                                        WHEN " + (int)PxBaseDocAR_OI.DocState.PartiallyPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid", lang))) + @"
                                        WHEN " + (int)PxBaseDocAR_OI.DocState.Paid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Paid", lang))) + @"
                                        WHEN " + (int)PxBaseDocAR_OI.DocState.Overdue + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Overdue", lang))) + @"
                                        WHEN " + (int)PxBaseDocAR_OI.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                                END ";

                    // The AR_OI header mirrors AP_OE with CT_DATA. It adds AI_DocNo, AI_Amount and
                    // the discount chain, and has only NetText_TH.
                    qryMaster = @"
                            SELECT  " + BH_DATA + "," + CT_DATA + @", 
                      
                                    " + title + @" DocTitle,
                                    " + vatTypeText + @" VatTypeText,
                                    " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
 
                                    H.Id,
                                    H.DocNo,
                                    H.DocDate,
                                    H.DocStatus,
                                    H.Remark,
                                    H.Reference,
                                    H.VatType,
                                    H.VatRate, 
                                    H.AI_DocNo,
                                    H.AI_Amount,
                                    H.Qty,
                                    cast(H.Subtotal as decimal(15,2)) Subtotal,
                                    H.DiscountStr,
                                    cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                                    cast(H.AfterDisc as decimal(15,2)) AfterDisc,
                                    cast(H.Val_AfterDisc as decimal(15,2)) Val_AfterDisc,
                                    cast(H.Val as decimal(15,2)) Val,
                                    cast(H.VatAmt as decimal(15,2)) VatAmt,
                                    cast(H.Net as decimal(15,2)) Net, 

                                    dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                            FROM   " + tableName + " H " + JOIN_BH + JOIN_CT + @"
                            WHERE  " + criteria + @"
                            ORDER  BY " + orderBy;

                    // AR_OI header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                            SELECT  I.DocId,I.ItemNo,I.Description,I.UnitPrice,I.Vatable,I.Qty,I.DiscountStr,I.DiscountAmt,I.Total
                            FROM   " + detailTableName + @"  I 
                            WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                            ORDER  BY I.DocId, I.ItemNo ";

                    // Items carry UnitPrice and discounts read straight from the detail table.
                    // When printDocItems is false they come back empty, with the same columns.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);

                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,      
                            " + docStatusVoidedImage + @" DocStatusVoidedImage, 
                                    COUNT(*)                DocCount,                                                    
                                    SUM(H.Qty)              Qty,
                                    SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                    SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                    SUM(cast(H.AfterDisc as decimal(15,2)))        AfterDisc,
                                    SUM(cast(H.Val_AfterDisc as decimal(15,2)))    Val_AfterDisc,
                                    SUM(cast(H.Val as decimal(15,2)))              Val,
                                    SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                    SUM(cast(H.Net as decimal(15,2)))              Net

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // The summary adds Qty, the discount columns and the AfterDisc values per
                    // status.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Receivable - Quotation
                else if (docType == PxBaseDoc.DocTypes.AR_QT)
                {
                    // Account Receivable - Quotation

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocAR_QT.DocState.Approved + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Approved", lang))) + @"
                                    WHEN " + (int)PxBaseDocAR_QT.DocState.Rejected + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Rejected", lang))) + @"
                                    WHEN " + (int)PxBaseDocAR_QT.DocState.PartiallyOrder + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyOrder", lang))) + @"
                                    WHEN " + (int)PxBaseDocAR_QT.DocState.Ordered + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Ordered", lang))) + @"
                            END";

                    // The quotation header adds ST_PX_DATA with JOIN_ST_PX. A second CASE over
                    // QTStatus gives QTStatusText for Open, Ordered and Rejected; other QTStatus
                    // values give NULL. DocStatusText still follows DocStatus, so one row can
                    // carry two different status labels.
                    qryMaster = @"
                            SELECT  " + BH_DATA + "," + ST_DATA + "," + ST_PX_DATA + @",
                                    " + CT_DATA + @", 
  

                                    " + title + @" DocTitle,
                                    " + vatTypeText + @" VatTypeText,
                                    " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,

                                    CASE QTStatus 
                                            WHEN " + (int)PxBaseDocAR_QT.DocState.Open + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("QTState_Decision", lang))) + @"
                                            WHEN " + (int)PxBaseDocAR_QT.DocState.Ordered + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("QTState_Ordered", lang))) + @"
                                            WHEN " + (int)PxBaseDocAR_QT.DocState.Rejected + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("QTState_Rejected", lang))) + @"
                                    END QTStatusText,   

                                    H.Id,
                                    H.DocNo,
                                    H.DocDate, 
                                    H.DocStatus,
                                    H.Remark,
                                    H.Reference,
                                    H.VatType,
                                    H.VatRate,  
                                    H.Qty,
                                    cast(H.Subtotal as decimal(15,2)) Subtotal,
                                    H.DiscountStr,
                                    cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                                    cast(H.Total as decimal(15,2)) Total, 
                                    cast(H.Val as decimal(15,2)) Val,
                                    cast(H.VatAmt as decimal(15,2)) VatAmt,
                                    cast(H.Net as decimal(15,2)) Net,  

                                    dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                            FROM   " + tableName + @" H " + JOIN_BH + JOIN_ST + JOIN_ST_PX + JOIN_CT + @"
                            WHERE  " + criteria + @"
                            ORDER  BY " + orderBy;

                    // Quotation header rows; Id is the parent key for both the items and, through
                    // them, the set components.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                            SELECT  I.DocId,
                                    I.MP_Id,
                                    I.ItemId,
                            
                                    I.ItemNo,                            
                                    MP.MPCode       Product_Code, 
                                    BC.BCCode       Barcode, 

                                    I.Description,
                                    I.UnitPrice,
                                    I.Vatable,
                                    I.Remark, 
                            
                                    WH.WHCode       Warehouse_Code,

                                    " + UM_DATA + @",

                                    " + selectProductPicture + @",

                                    I.UMRatio       Unit_Ratio,

                                    I.Qty,
                                    I.DiscountStr,
                                    I.DiscountAmt,
                                    I.Total  
                                       
                            FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                            WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND (I.MP_Id_PS IS NULL)  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                            ORDER  BY I.DocId, I.ItemNo ";

                    // Top-level quotation lines are the rows with I.MP_Id_PS IS NULL. They expose
                    // MP_Id and ItemId, which together with DocId form the parent key of the
                    // ProductSetItems relation, and they add the Picture column.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // The second query returns set components (MP_Id_PS IS NOT NULL). Each names
                    // its owning item through MP_Id_PS and ItemId_PS. It has no Picture column,
                    // and printDocItems empties it together with the top-level lines.
                    qryMaster = @"
                            SELECT  I.DocId,
                                    I.MP_Id_PS, 
                                    I.ItemId_PS,

                                    I.ItemNo,                            
                                    MP.MPCode       Product_Code, 
                                    BC.BCCode       Barcode, 

                                    I.Description,
                                    I.UnitPrice,
                                    I.Vatable,
                                    I.Remark, 
                            
                                    WH.WHCode       Warehouse_Code,

                                    " + UM_DATA + @",

                                    I.UMRatio       Unit_Ratio,

                                    I.Qty,
                                    I.DiscountStr,
                                    I.DiscountAmt,
                                    I.Total 
                                       
                            FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                            WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND (I.MP_Id_PS IS NOT NULL)
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                            ORDER  BY I.DocId, I.ItemNo ";

                    // Components go into dtPayments and are fetched under the name "Items_D". The
                    // relation at the end links each one to the top-level row with the same DocId,
                    // MP_Id and ItemId.
                    dtPayments = PxBaseDoc.Data.GetDataTable(qryMaster, "Items_D");
                    ds.Tables.Add(dtPayments);


                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,        
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,    
                                    COUNT(*)                DocCount,                                               
                                    SUM(H.Qty)              Qty,
                                    SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                    SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                    SUM(cast(H.Total as decimal(15,2)))            Total,
                                    SUM(cast(H.Val as decimal(15,2)))              Val,
                                    SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                    SUM(cast(H.Net as decimal(15,2)))              Net 

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // The quotation summary groups by DocStatus, not QTStatus.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Receivable - Sales Order
                else if (docType == PxBaseDoc.DocTypes.AR_SO)
                {
                    // Account Receivable : Sales order

                    docStatusText = @"
                        CASE DocStatus 
                                WHEN " + (int)PxBaseDocAR_SO.DocState.Uninvoiced + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("SO_Uninvoiced", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_SO.DocState.PartiallyInvoiced + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("SO_PartiallyInvoiced", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_SO.DocState.Invoiced + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("SO_Invoiced", lang))) + @"
                        END";

                    // The sales-order header joins the CT, ST and PY_TERM fragments and shows the
                    // bill and ship fields. The status CASE labels only Uninvoiced,
                    // PartiallyInvoiced and Invoiced.
                    qryMaster = @"
                SELECT  " + BH_DATA + "," + CT_DATA + "," + ST_DATA + @", 
                  
                        " + title + @" DocTitle,
                        " + vatTypeText + @" VatTypeText,
                        " + paymentTerm_Text + @" PaymentTerm,
                        " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,

                        H.Id,
                        H.DocNo,
                        H.DocDate,
                        H.CreditTerm, 
                        H.DueDate,
                        H.ShipTo,
                        H.ShipDate,
                        H.BillNo,
                        H.BillDate,
                        H.DocStatus,
                        H.Remark,
                        H.Reference,
                        H.VatType,
                        H.VatRate,  
                        H.Qty,
                        cast(H.Subtotal as decimal(15,2)) Subtotal,
                        H.DiscountStr,
                        cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                        cast(H.Total as decimal(15,2)) Total, 
                        cast(H.Val as decimal(15,2)) Val,
                        cast(H.VatAmt as decimal(15,2)) VatAmt,
                        cast(H.Net as decimal(15,2)) Net,
      
                        dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                FROM   " + tableName + " H " + JOIN_BH + JOIN_CT + JOIN_ST + JOIN_PY_TERM + @"
                WHERE  " + criteria + @"
                ORDER  BY " + orderBy;

                    // Sales-order header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);


                    // Top-level sales-order lines (MP_Id_PS IS NULL) carry MP_Id and ItemId for
                    // the ProductSetItems relation. No picture is selected for this type.
                    qryMaster = @"
                SELECT  I.DocId,
                        I.MP_Id,
                        I.ItemId,

                        I.ItemNo,                            
                        MP.MPCode       Product_Code, 
                        BC.BCCode       Barcode, 

                        I.Description,
                        I.UnitPrice,
                        I.Vatable,
                        I.Remark, 
                            
                        WH.WHCode       Warehouse_Code,

                        " + UM_DATA + @",

                        I.UMRatio       Unit_Ratio,

                        I.Qty,
                        I.DiscountStr,
                        I.DiscountAmt,
                        I.Total 
                                       
                FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND (I.MP_Id_PS IS NULL) 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                ORDER  BY I.DocId, I.ItemNo ";

                    // Top-level lines become dtItems, the child of Doc_Items and the parent of
                    // ProductSetItems.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // Set components for sales orders, matched to their parent line by DocId,
                    // MP_Id_PS and ItemId_PS.
                    qryMaster = @"
                            SELECT  I.DocId,
                                    I.MP_Id_PS, 
                                    I.ItemId_PS,

                                    I.ItemNo,                            
                                    MP.MPCode       Product_Code, 
                                    BC.BCCode       Barcode, 

                                    I.Description,
                                    I.UnitPrice,
                                    I.Vatable,
                                    I.Remark, 
                            
                                    WH.WHCode       Warehouse_Code,

                                    " + UM_DATA + @",

                                    I.UMRatio       Unit_Ratio,

                                    I.Qty,
                                    I.DiscountStr,
                                    I.DiscountAmt,
                                    I.Total 
                                       
                            FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                            WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND (I.MP_Id_PS IS NOT NULL)
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                            ORDER  BY I.DocId, I.ItemNo ";

                    // Stored in dtPayments, so the relation code at the end treats AR_QT and AR_SO
                    // the same way.
                    dtPayments = PxBaseDoc.Data.GetDataTable(qryMaster, "Items_D");
                    ds.Tables.Add(dtPayments);


                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,     
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
                                    COUNT(*)                DocCount,                                                      
                                    SUM(H.Qty)              Qty,
                                    SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                    SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                    SUM(cast(H.Total as decimal(15,2)))            Total,
                                    SUM(cast(H.Val as decimal(15,2)))              Val,
                                    SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                    SUM(cast(H.Net as decimal(15,2)))              Net 

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // Sales-order summary, one row per DocStatus with quantity and amount totals.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Receivable - Housekeeping Service/Housekeeping Event
                else if (docType == PxBaseDoc.DocTypes.AR_HS || docType == PxBaseDoc.DocTypes.AR_HX)
                {
                    // Account Receivable - Housekeeping Service/Housekeeping Event

                    docStatusText = @"
                        CASE DocStatus 
                                WHEN " + (int)PxBaseDocAR_HS.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_HS.DocState.NotPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_HS.DocState.PartiallyPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_HS.DocState.Paid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Paid", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_HS.DocState.Overdue + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Overdue", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_HS.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Void", lang))) + @"
                        END ";

                    // One branch serves both AR_HS and AR_HX. The DocType = docType condition
                    // picks the requested type, and the status labels come from PxBaseDocAR_HS for
                    // both. The header has NetText_EN as in AP_AE. Outstanding is Net -
                    // PaidAmount, for example 2140.00 - 1000.00 = 1140.00.
                    qryMaster = @"
                SELECT  " + BH_DATA + "," + CT_DATA + "," + ST_DATA + @", 
                  
                        " + title + @" DocTitle,
                        " + vatTypeText + @" VatTypeText,
                        " + paymentTerm_Text + @" PaymentTerm,
                        " + docStatusText + @" DocStatusText,
                        " + docStatusVoidedImage + @" DocStatusVoidedImage,
 
                        H.Id,
                        H.DocNo,
                        H.DocDate,  
                        H.CreditTerm, 
                        H.DueDate,
                        H.IsCredit,
                        H.BillNo,
                        H.BillDate,
                        H.DocStatus,
                        H.Remark,
                        H.Reference,
                        H.AI_DocNo,
                        H.AI_Amount,
                        H.VatType,
                        H.VatRate,  
                        H.Qty,
                        cast(H.Subtotal as decimal(15,2)) Subtotal,
                        H.DiscountStr,
                        cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                        cast(H.AfterDisc as decimal(15,2)) AfterDisc,
                        cast(H.Val_AfterDisc as decimal(15,2)) Val_AfterDisc, 
                        cast(H.Val as decimal(15,2)) Val,
                        cast(H.VatAmt as decimal(15,2)) VatAmt,
                        cast(H.Net as decimal(15,2)) Net,
                        cast(H.SR_Amount as decimal(15,2)) SR_Amount,
                        cast(H.PaidAmount as decimal(15,2)) PaidAmount,           
                        cast(H.Net - H.PaidAmount as decimal(15,2)) Outstanding,             

                        dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH,                            
                        dbo.sv_GetTextMoneyEng(floor(H.Net)) + ' baht and '+ dbo.sv_GetTextMoneyEng(right(str(net,18,2),2)) + ' stang' NetText_EN

                FROM   " + tableName + " H " + JOIN_BH + JOIN_CT + JOIN_ST + JOIN_PY_TERM + @"
                WHERE  " + criteria + " AND DocType = '" + docType + @"' 
                ORDER  BY " + orderBy;

                    // AR_HS/AR_HX header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                            SELECT  I.DocId,
                                    I.DocType,
                                    I.MP_Id,
                                    I.ItemId,

                                    I.ItemNo,                            
                                    MP.MPCode       Product_Code, 
                                    BC.BCCode       Barcode, 

                                    " + selectSNList + @",

                                    I.Description,
                                    I.UnitPrice,
                                    I.Vatable,
                                    I.Remark, 
                            
                                    WH.WHCode       Warehouse_Code,

                                    " + UM_DATA + @",

                                    I.UMRatio       Unit_Ratio,

                                    I.Qty,
                                    I.DiscountStr,
                                    I.DiscountAmt,
                                    I.Total

                            FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                            WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                                   DocType = '" + docType + @"'  AND (I.MP_Id_PS IS NULL)
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                            ORDER  BY I.DocId, I.ItemNo ";

                    // Items include I.DocType, because the ProductSetItems relation for these
                    // types matches on DocId, DocType, MP_Id and ItemId. Only top-level lines
                    // (MP_Id_PS IS NULL) are selected here.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // Components also carry DocType and SNList, so both tables have the four
                    // relation columns and the same serial-number data.
                    qryMaster = @"
                            SELECT  I.DocId,
                                    I.DocType,
                                    I.MP_Id_PS, 
                                    I.ItemId_PS,

                                    I.ItemNo,
                                    MP.MPCode       Product_Code, 
                                    BC.BCCode       Barcode, 

                                    " + selectSNList + @",

                                    I.Description,
                                    I.UnitPrice,
                                    I.Vatable,
                                    I.Remark, 
                            
                                    WH.WHCode       Warehouse_Code,

                                    " + UM_DATA + @",

                                    I.UMRatio       Unit_Ratio,

                                    I.Qty,
                                    I.DiscountStr,
                                    I.DiscountAmt,
                                    I.Total
                                       
                            FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                            WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                                    DocType = '" + docType + @"'  AND (I.MP_Id_PS IS NOT NULL)
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                            ORDER  BY I.DocId, I.ItemNo ";

                    // Components for these types are stored in dtPayments, like quotations and
                    // sales orders.
                    dtPayments = PxBaseDoc.Data.GetDataTable(qryMaster, "Items_D");
                    ds.Tables.Add(dtPayments);


                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,    
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,     
                                    COUNT(*)                DocCount,                                                  
                                    SUM(H.Qty)              Qty,
                                    SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                    SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                    SUM(cast(H.AfterDisc as decimal(15,2)))        AfterDisc,
                                    SUM(cast(H.Val_AfterDisc as decimal(15,2)))    Val_AfterDisc,
                                    SUM(cast(H.Val as decimal(15,2)))              Val,
                                    SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                    SUM(cast(H.Net as decimal(15,2)))              Net,
                                    SUM(cast(H.SR_Amount as decimal(15,2)))            SR_Amount,
                                    SUM(cast(H.PaidAmount as decimal(15,2)))           PaidAmount,
                                    SUM(cast(H.Net - H.PaidAmount as decimal(15,2)))   Outstanding

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // The summary sums SR_Amount, PaidAmount and Outstanding per status;
                    // Outstanding is taken row by row as Net - PaidAmount before summing.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Receivable - Sales Return
                else if (docType == PxBaseDoc.DocTypes.AR_SR)
                {
                    // Account Receivable - Sales Return

                    docStatusText = @"
                        CASE DocStatus 
                                WHEN " + (int)PxBaseDocAR_SR.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_SR.DocState.NotPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_SR.DocState.PartiallyPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_SR.DocState.Paid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Paid", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_SR.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Void", lang))) + @"
                        END";

                    // The sales-return header mirrors AP_GR with CT_DATA: Total_Vat, AR_DocNo,
                    // AR_RmValue, RdebtMethod, RightAmt and DifAmt. The DocType filter is added
                    // after criteria.
                    qryMaster = @"
                SELECT  " + BH_DATA + "," + CT_DATA + "," + ST_DATA + @", 
                  
                        " + title + @" DocTitle,
                        " + vatTypeText + @" VatTypeText,
                        " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
 
                        H.Id,
                        H.DocNo,
                        H.DocDate,     
                        H.DocStatus,
                        H.Remark,
                        H.Reference, 
                        H.VatType,
                        H.VatRate,  
                        H.Qty,
                        cast(H.Subtotal as decimal(15,2)) Subtotal,
                        H.DiscountStr,
                        cast(H.DiscountAmt as decimal(15,2)) DiscountAmt, 
                        cast(H.Total as decimal(15,2)) Total,
                        cast(H.Total_Vat as decimal(15,2)) Total_Vat,
                        cast(H.Val as decimal(15,2)) Val,
                        cast(H.VatAmt as decimal(15,2)) VatAmt,
                        cast(H.Net as decimal(15,2)) Net,
    
                        H.AR_DocNo,
                        cast(H.AR_RmValue as decimal(15,2)) AR_RmValue,
                        H.RdebtMethod,
                        cast(H.RightAmt as decimal(15,2)) RightAmt,
                        cast(H.DifAmt as decimal(15,2)) DifAmt,

                        dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                FROM   " + tableName + " H " + JOIN_BH + JOIN_CT + JOIN_ST + @"
                WHERE  " + criteria + " AND DocType = '" + docType + @"' 
                ORDER  BY " + orderBy;

                    // Sales-return header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                SELECT  I.DocId,
                        I.ItemNo,
                            
                        MP.MPCode       Product_Code, 
                        BC.BCCode       Barcode, 

                        " + selectSNList + @",

                        I.Description,
                        I.UnitPrice,
                        I.Vatable,
                        I.GReturn       IsGoodsReturn,
                        I.Remark, 
                            
                        WH.WHCode       Warehouse_Code,

                        " + UM_DATA + @",

                        I.UMRatio       Unit_Ratio,

                        I.Qty,
                        I.DiscountStr,
                        I.DiscountAmt,
                        I.Total      

                FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                        DocType = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                ORDER  BY I.DocId, I.ItemNo ";

                    // Return lines expose IsGoodsReturn and SNList and are restricted to this
                    // DocType.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,   
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,   
                                    COUNT(*)                DocCount,                                                     
                                    SUM(H.Qty)              Qty,
                                    SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                    SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                    SUM(cast(H.Total as decimal(15,2)))            Total,
                                    SUM(cast(H.Total_Vat as decimal(15,2)))        Total_Vat,
                                    SUM(cast(H.Val as decimal(15,2)))              Val,
                                    SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                    SUM(cast(H.Net as decimal(15,2)))              Net,    
                                    SUM(cast(H.AR_RmValue as decimal(15,2)))       AR_RmValue,
                                    SUM(cast(H.RightAmt as decimal(15,2)))         RightAmt,
                                    SUM(cast(H.DifAmt as decimal(15,2)))           DifAmt  

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // The summary sums AR_RmValue, RightAmt and DifAmt per status alongside the
                    // usual amounts.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Receivable - Debit Note
                else if (docType == PxBaseDoc.DocTypes.AR_DR)
                {
                    // Account Receivable - Debit note

                    docStatusText = @"
                        CASE DocStatus 
                                WHEN " + (int)PxBaseDocAR_DR.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_DR.DocState.NotPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_DR.DocState.PartiallyPaid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_DR.DocState.Paid + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Paid", lang))) + @"
                                WHEN " + (int)PxBaseDocAR_DR.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Void", lang))) + @"
                        END";

                    // The debit-note header mirrors AP_CP with CT_DATA, including IsCredit and
                    // Outstanding.
                    qryMaster = @"
                SELECT  " + BH_DATA + "," + CT_DATA + "," + ST_DATA + @", 
                  
                        " + title + @" DocTitle,
                        " + vatTypeText + @" VatTypeText,
                        " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
 
                        H.Id,
                        H.DocNo,
                        H.DocDate,     
                        H.IsCredit,
                        H.DocStatus,
                        H.Remark,
                        H.Reference, 
                        H.VatType,
                        H.VatRate,  
                        H.Qty,
                        cast(H.Subtotal as decimal(15,2)) Subtotal,
                        H.DiscountStr,
                        cast(H.DiscountAmt as decimal(15,2)) DiscountAmt, 
                        cast(H.Total as decimal(15,2)) Total,
                        cast(H.Total_Vat as decimal(15,2)) Total_Vat,
                        cast(H.Val as decimal(15,2)) Val,
                        cast(H.VatAmt as decimal(15,2)) VatAmt,
                        cast(H.Net as decimal(15,2)) Net,
                        cast(H.Net - H.PaidAmount as decimal(15,2)) Outstanding,
                 
                        H.AR_DocNo,                        
                        cast(H.AR_RmValue as decimal(15,2)) AR_RmValue,
                        H.RdebtMethod,
                        cast(H.RightAmt as decimal(15,2)) RightAmt,
                        cast(H.DifAmt as decimal(15,2)) DifAmt,
                       
                        dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                FROM   " + tableName + " H " + JOIN_BH + JOIN_CT + JOIN_ST + @"
                WHERE  " + criteria + " AND DocType = '" + docType + @"' 
                ORDER  BY " + orderBy;

                    // Debit-note header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                SELECT  I.DocId,
                        I.ItemNo,
                            
                        MP.MPCode       Product_Code, 
                        BC.BCCode       Barcode,  

                        I.Description,
                        I.UnitPrice,
                        I.Vatable,
                        I.Remark, 
                            
                        WH.WHCode       Warehouse_Code,

                        " + UM_DATA + @",

                        I.UMRatio       Unit_Ratio,

                        I.Qty,
                        I.DiscountStr,
                        I.DiscountAmt,
                        I.Total     
                                       
                FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                        DocType = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                ORDER  BY I.DocId, I.ItemNo ";

                    // Debit-note lines have neither SNList nor IsGoodsReturn.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,     
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
                                    COUNT(*)                DocCount,                                                      
                                    SUM(H.Qty)              Qty,
                                    SUM(cast(H.Subtotal as decimal(15,2)))         Subtotal,
                                    SUM(cast(H.DiscountAmt as decimal(15,2)))      DiscountAmt,
                                    SUM(cast(H.Total as decimal(15,2)))            Total,
                                    SUM(cast(H.Total_Vat as decimal(15,2)))        Total_Vat,
                                    SUM(cast(H.Val as decimal(15,2)))              Val,
                                    SUM(cast(H.VatAmt as decimal(15,2)))           VatAmt,
                                    SUM(cast(H.Net as decimal(15,2)))              Net,    
                                    SUM(cast(H.AR_RmValue as decimal(15,2)))       AR_RmValue,
                                    SUM(cast(H.RightAmt as decimal(15,2)))         RightAmt,
                                    SUM(cast(H.DifAmt as decimal(15,2)))           DifAmt  

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // Debit-note summary, grouped by DocStatus over the caller's criteria.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Receivable - Billing - Invoice
                else if (docType == PxBaseDoc.DocTypes.AR_BI)
                {
                    // Account Receivable - Billing - Invoice
                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocAR_BI.DocState.Issued + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("IssuedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocAR_BI.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END";

                    // In the receivables billing header, NetText_TH is summed from DOC_AR_BI_I
                    // joined to DOC_AR_AR for the document, with AR_SR documents negated. For
                    // example, an unpaid AR_SR of Net 300 and an invoice with Net 1000 and
                    // PaidAmount 200 give -300 + 800 = 500.
                    qryMaster = @"
                SELECT  " + BH_DATA + "," + CT_DATA + @", 
                      
                        " + title + @" DocTitle,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,

                        H.Id,
                        H.DocNo,
                        H.DocDate,
                        " + paymentTerm_Text + @" PaymentTerm,
                        H.DueDate,
                        H.DocStatus,
                        H.Remark,
                        H.Reference,

                            dbo.sv_GetTextMoneyThai(Round(
	                            (   SELECT  SUM(CASE AR.DocType WHEN 'AR_SR' THEN -(AR.Net-AR.PaidAmount) ELSE (AR.Net-AR.PaidAmount) END )
	                                FROM    DOC_AR_BI_I I LEFT OUTER JOIN DOC_AR_AR AR ON AR.Id = I.AR_DocId 
	                                WHERE	I.DocId = H.Id)                
                                ,2)) NetText_TH                

                FROM   " + tableName + " H " + JOIN_BH + JOIN_CT + JOIN_PY_TERM + @"
                WHERE  " + criteria + @"
                ORDER  BY " + orderBy;

                    // Receivables billing header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                SELECT  I.DocId, AR.DocNo, AR.DocType AR_DocType, AR.DocDate, AR.DueDate,  
                        CASE AR.DocType WHEN 'AR_SR' THEN -AR.Net ELSE AR.Net END Net, 
                        AR.PaidAmount,   
                        CASE AR.DocType WHEN 'AR_SR' THEN -(AR.Net-abs(AR.PaidAmount)) ELSE (AR.Net-AR.PaidAmount) END UnpaidAmount
                FROM    " + detailTableName + @" I 
                        LEFT OUTER JOIN DOC_AR_AR AR ON AR.Id = I.AR_DocId 
                WHERE   DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                ORDER   BY AR.DocNo ";

                    // Each item is a referenced receivable from DOC_AR_AR, joined with LEFT OUTER
                    // JOIN. AR_SR amounts are negated, and their PaidAmount is taken as abs in
                    // UnpaidAmount. Rows are ordered by AR.DocNo.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,    " + docStatusText + @" DocStatusText,    
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,    
                                    COUNT(*)        DocCount 

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // The summary carries only DocCount per status, for Issued and Voided.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Account Receivable - Receipt
                else if (docType == PxBaseDoc.DocTypes.AR_RE)
                {
                    // Account Receivable - Receipt

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocAR_RE.DocState.Prepare + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Prepare", lang))) + @"
                                    WHEN " + (int)PxBaseDocAR_RE.DocState.Paided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Paided", lang))) + @"
                                    WHEN " + (int)PxBaseDocAR_RE.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END";

                    // The receipt header sums AmountPaid per DocId in a derived table P over the
                    // detail rows of the matched documents, then joins it with LEFT OUTER JOIN.
                    // For example, detail rows of 300 and 200 give AmountPaid 500, which is
                    // rounded and passed to sv_GetTextMoneyThai. A receipt with no detail rows
                    // gets a NULL AmountPaid.
                    qryMaster = @"
                SELECT  " + BH_DATA + "," + CT_DATA + @", 
                      
                        " + title + @" DocTitle,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
 
                        H.Id,
                        H.DocNo,
                        H.DocDate,
                        H.RevDate, 
                        H.DocStatus,
                        H.Remark,
                        H.Reference,

                        P.AmountPaid,
                        dbo.sv_GetTextMoneyThai(Round(P.AmountPaid,2)) AmountPaidText      

                FROM   " + tableName + " H " + JOIN_BH + JOIN_CT + @"
                        LEFT OUTER JOIN  
                        (
                            SELECT  I.DocId, SUM(AmountPaid) AmountPaid
                            FROM    " + detailTableName + " I " + @"
                            WHERE   DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                            GROUP   BY  I.DocId
                        )    P   
                            ON P.DocId = H.Id

                WHERE  " + criteria + @"
                ORDER  BY " + orderBy;

                    // Receipt header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                SELECT  I.DocId, I.AmountPaid, AR.DocType AR_DocType, AR.DocNo, AR.DocDate,  
                        (SELECT DocNo FROM DOC_AR_BI BI, DOC_AR_BI_I BI_I WHERE BI.Id = BI_I.DocId AND BI_I.AR_DocId = I.AR_DocId AND BI.DocStatus <> " + (int)PxBaseDocAR_RE.DocState.Voided + @") BI_DocNo,
                        CASE AR.DocType WHEN 'AR_SR' THEN -AR.Net ELSE AR.Net END Net, 
                        AR.PaidAmount,   
                        CASE AR.DocType WHEN 'AR_SR' THEN -(AR.Net-abs(AR.PaidAmount)) ELSE (AR.Net-AR.PaidAmount) END UnpaidAmount
                FROM    " + detailTableName + @" I 
                        LEFT OUTER JOIN DOC_AR_AR AR ON AR.Id = I.AR_DocId 
                WHERE   DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")  
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                ORDER   BY AR.DocNo ";

                    // Items show each settled receivable with its AmountPaid. A scalar subquery
                    // adds the DocNo of the DOC_AR_BI billing that lists the same AR_DocId and
                    // whose status differs from the PxBaseDocAR_RE Voided value. More than one
                    // such billing makes the query fail.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);


                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,    " + docStatusText + @" DocStatusText,          
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,  
                                    COUNT(*)        DocCount 

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // The summary carries only DocCount per status, for Prepare, Paided and
                    // Voided.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Stock Inventory - Stock Card
                else if (docType == PxBaseDoc.DocTypes.ST_SC)
                {
                    // Stock Inventory - Stock Card

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocST_SC.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_SC.DocState.Applied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AppliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_SC.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END";

                    // The stock-card header joins MAS_WH for the warehouse code and both names.
                    // costVisible decides whether Total holds H.Total or a NULL literal. The
                    // column is named Total either way, so report bindings keep working while cost
                    // is hidden.
                    qryMaster = @"
                    SELECT  " + BH_DATA + @", 

                            " + title + @" DocTitle,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,

                            WH.WHCode       Warehouse_Code,
                            WH.TWHName      Warehouse_Name_TH,
                            WH.EWHName      Warehouse_Name_EN,
                            H.Id,
                            H.DocNo,
                            H.DocDate, 
                            H.DocStatus,
                            H.Remark,
                            H.Reference, 
                            H.Qty,
                            " + (costVisible ? "H.Total" : "null") + @" Total

                    FROM   " + tableName + " H " + JOIN_BH + @" LEFT OUTER JOIN MAS_WH WH ON WH.Id = H.WH_Id
                    WHERE  " + criteria + @"
                    ORDER  BY " + orderBy;

                    // Stock-card header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId,
                            I.ItemNo,
                            
                            MP.MPCode           Product_Code,  

                            I.Description,

                            " + (costVisible ? "I.UnitPrice" : "null") + @" UnitPrice, 
                              
                            UM_L.TFullName      Unit_Large_FullName_TH,
                            UM_L.TLUName        Unit_Large_ShortName_TH,
                            UM_L.EFullName      Unit_Large_FullName_EN,
                            UM_L.ELUName        Unit_Large_ShortName_EN, 

                            UM_S.TFullName      Unit_Small_FullName_TH,
                            UM_S.TLUName        Unit_Small_ShortName_TH,
                            UM_S.EFullName      Unit_Small_FullName_EN,
                            UM_S.ELUName        Unit_Small_ShortName_EN,
                    
                            I.UM_Id_BU_UMRatio  Unit_Large_Ratio,
                            I.UMRatio           Unit_Small_Ratio,

                            I.Qty_Big           Qty_Large,
                            I.Qty_Sml           Qty_Small,
                            I.Qty               Qty_Total,

                            " + (costVisible ? "I.Qty * I.UnitPrice" : "null") + @" Total
                                       
                    FROM    " + detailTableName + @" I " + JOIN_MP + @"
                            LEFT OUTER JOIN MAS_LU UM_L ON UM_L.Id = I.UM_Id_BU
                            LEFT OUTER JOIN MAS_LU UM_S ON UM_S.Id = I.UM_Id

                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                           DocType = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // Stock-card lines pull two units from MAS_LU: UM_L through UM_Id_BU and UM_S
                    // through UM_Id, each with its ratio and quantity. When cost is visible, Total
                    // is computed as Qty * UnitPrice, for example 12 * 5.50 = 66.00; otherwise it
                    // is NULL.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);

                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,  
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,      
                                    COUNT(*)                DocCount,                                                   
                                    SUM(H.Qty)              Qty, 
                                    " + (costVisible ? "SUM(H.Total)" : "null") + @" Total

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // The summary's Total is SUM(H.Total) or a NULL literal, following
                    // costVisible.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Stock Inventory - Cost.justification
                else if (docType == PxBaseDoc.DocTypes.ST_CJ)
                {
                    // Stock Inventory : Cost.justification

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocST_CJ.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_CJ.DocState.Applied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AppliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_CJ.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END ";

                    // The cost-justification header has no Qty column, and Total follows
                    // costVisible.
                    qryMaster = @"
                    SELECT  " + BH_DATA + @", 

                            " + title + @" DocTitle,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
   
                            H.Id,
                            H.DocNo,
                            H.DocDate, 
                            H.DocStatus,
                            H.Remark,
                            H.Reference,
                            " + (costVisible ? "H.Total" : "null") + @" Total

                    FROM   " + tableName + " H " + JOIN_BH + @"
                    WHERE  " + criteria + @"
                    ORDER  BY " + orderBy;

                    // Cost-justification header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId,
                            I.ItemNo,
                            
                            MP.MPCode       Product_Code,  

                            I.Description,

                            " + (costVisible ? "I.UnitPrice" : "null") + @" UnitPrice, 
                            I.Remark, 
                            
                            WH.WHCode       Warehouse_Code,

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,
 
                            " + (costVisible ? "I.Total" : "null") + @" Total 
                                       
                    FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                           DocType = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // UnitPrice and Total follow costVisible, and the lines carry no Qty column.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);

                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,   
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,     
                                    COUNT(*)                DocCount,                                                   
                                    SUM(H.Qty)              Qty, 
                                    " + (costVisible ? "SUM(H.Total)" : "null") + @" Total                                                 

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // The summary still sums H.Qty per status, though the header query does not
                    // select it.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Stock Inventory - Stock Adjustment / Stock In        / Stock Out
                else if (docType == PxBaseDoc.DocTypes.ST_AJ || docType == PxBaseDoc.DocTypes.ST_XI || docType == PxBaseDoc.DocTypes.ST_XO)
                {
                    // Stock Inventory : Stock Adjustment / Stock In        / Stock Out

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocST_AJ.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_AJ.DocState.Applied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AppliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_AJ.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END";

                    // One branch serves stock adjustment, stock-in and stock-out (ST_AJ, ST_XI,
                    // ST_XO), with labels from PxBaseDocST_AJ for all three. The header filters
                    // only by the caller's criteria.
                    qryMaster = @"
                    SELECT  " + BH_DATA + @",  

                            " + title + @" DocTitle,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
   
                            H.Id,
                            H.DocNo,
                            H.DocDate, 
                            H.DocStatus,
                            H.Remark,
                            H.Reference, 
                            H.Qty,
                            " + (costVisible ? "H.Total" : "null") + @" Total

                    FROM   " + tableName + " H " + JOIN_BH + @"
                    WHERE  " + criteria + @"
                    ORDER  BY " + orderBy;

                    // Header rows for the three stock types, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId,
                            I.ItemNo,
                            
                            MP.MPCode       Product_Code, 
                            BC.BCCode       Barcode, 

                            I.Description,

                            " + (costVisible ? "I.UnitPrice" : "null") + @" UnitPrice, 

                            I.Remark, 
                            
                            WH.WHCode       Warehouse_Code,

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,

                            I.Qty, 

                           " + (costVisible ? "I.Total" : "null") + @" Total 
                                       
                    FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                           DocType = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // Lines for these types are filtered by DocType = docType. UnitPrice and Total
                    // are masked when costVisible is false, while Qty stays visible.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);

                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,        
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
                                    COUNT(*)                DocCount,                                                   
                                    SUM(H.Qty)              Qty, 
                                    " + (costVisible ? "SUM(H.Total)" : "null") + @" Total

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // Summary of Qty, and of Total only when costVisible is set.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Stock Inventory - Warehouse Requisition
                else if (docType == PxBaseDoc.DocTypes.ST_RO)
                {
                    // Stock Inventory : Warehouse Requisition

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocST_RO.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_RO.DocState.Applied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AppliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_RO.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END ";

                    // The requisition header mirrors the adjustment header, with labels from
                    // PxBaseDocST_RO.
                    qryMaster = @"
                    SELECT  " + BH_DATA + @",  

                            " + title + @" DocTitle,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
   
                            H.Id,
                            H.DocNo,
                            H.DocDate, 
                            H.DocStatus,
                            H.Remark,
                            H.Reference, 
                            H.Qty,
                            " + (costVisible ? "H.Total" : "null") + @" Total

                    FROM   " + tableName + " H " + JOIN_BH + @"
                    WHERE  " + criteria + @"
                    ORDER  BY " + orderBy;

                    // Requisition header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId,
                            I.ItemNo,
                            
                            MP.MPCode           Product_Code, 
                            BC.BCCode           Barcode, 
                            MP.TMPName          Description,

                            I.ListPrice,
                             
                            " + UM_DATA + @",

                            I.UMRatio           Unit_Ratio,

                            I.Qty,

                            " + (costVisible ? "I.Total" : "null") + @" Total
                                       
                    FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_UM + @"

                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @")
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // Requisition lines take Description from MP.TMPName rather than the line's
                    // own text, and show ListPrice, which costVisible does not mask. No DocType
                    // condition is applied to the lines.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);

                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,     
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,   
                                    COUNT(*)                DocCount,                                                   
                                    SUM(H.Qty)              Qty, 
                                    " + (costVisible ? "SUM(H.Total)" : "null") + @" Total

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // Requisition summary, one row per DocStatus.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Stock Inventory - Transfer In
                else if (docType == PxBaseDoc.DocTypes.ST_TI)
                {
                    // Stock Inventory : Transfer In

                    docStatusText = @"
                            CASE DocStatus_TR 
                                    WHEN " + (int)PxBaseDocST_TI.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_TI.DocState.Applied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AppliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_TI.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END";

                    // Transfer-in reads the transfer side of each header. DocDate_TR and
                    // DocStatus_TR are aliased DocDate and DocStatus, BH_TR_DATA with JOIN_BH_TR
                    // adds the other branch, and the status CASE is over DocStatus_TR. Every
                    // 'DPCode' in criteria becomes 'DPCode_TR' by plain string Replace: H.DPCode =
                    // 'X' becomes H.DPCode_TR = 'X', and a criteria already naming DPCode_TR would
                    // become DPCode_TR_TR.
                    qryMaster = @"
                    SELECT  " + BH_DATA + "," + BH_TR_DATA + @",  

                            " + title + @" DocTitle,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
   
                            H.Id,
                            H.DocNo,
                            H.DocDate_TR    DocDate, 
                            H.DocStatus_TR  DocStatus,
                            H.Remark,
                            H.Reference, 
                            H.Qty,
                            " + (costVisible ? "H.Total" : "null") + @" Total

                    FROM   " + tableName + " H " + JOIN_BH + JOIN_BH_TR + @"
                    WHERE  " + criteria.Replace("DPCode", "DPCode_TR") + @"
                    ORDER  BY " + orderBy;

                    // Transfer-in header rows, ordered by the unchanged orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId,
                            I.ItemNo,
                            
                            MP.MPCode       Product_Code, 
                            BC.BCCode       Barcode, 

                            I.Description,

                             " + (costVisible ? "I.UnitPrice" : "null") + @" UnitPrice, 

                            I.Remark, 
                            
                            WH.WHCode       Warehouse_Code,
                            WH_TR.WHCode    Warehouse_To_Code,

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,

                            I.Qty, 

                            " + (costVisible ? "I.Total" : "null") + @" Total 
                                       
                    FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_WH_TR + JOIN_UM + @"

                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria.Replace("DPCode", "DPCode_TR") + @") AND
                           DocType_TR = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // Transfer-in lines filter on DocType_TR and use the same rewritten criteria.
                    // WH_TR, through JOIN_WH_TR, supplies Warehouse_To_Code.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);

                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus_TR,        " + docStatusText + @" DocStatusText,   
                            " + docStatusVoidedImage.Replace("DocStatus", "DocStatus_TR") + @" DocStatusVoidedImage,     
                                    COUNT(*)                DocCount,                                                   
                                    SUM(H.Qty)              Qty, 
                                    " + (costVisible ? "SUM(H.Total)" : "null") + @" Total

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria.Replace("DPCode", "DPCode_TR") + @"
                            GROUP	BY H.DocStatus_TR ";

                    // The summary groups by DocStatus_TR, so its first column is named
                    // DocStatus_TR rather than DocStatus. The voided-image expression is rewritten
                    // to test DocStatus_TR.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Stock Inventory - Transfer Out
                else if (docType == PxBaseDoc.DocTypes.ST_TO)
                {
                    // Stock Inventory : Transfer Out

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocST_TO.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_TO.DocState.Applied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AppliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_TO.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END ";

                    // The transfer-out header uses the document's own DocDate and DocStatus and
                    // the unchanged criteria. It still adds the other branch through BH_TR_DATA
                    // and JOIN_BH_TR.
                    qryMaster = @"
                    SELECT  " + BH_DATA + "," + BH_TR_DATA + @",  

                            " + title + @" DocTitle,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
   
                            H.Id,
                            H.DocNo,
                            H.DocDate, 
                            H.DocStatus,
                            H.Remark,
                            H.Reference, 
                            H.Qty,
                            " + (costVisible ? "H.Total" : "null") + @" Total

                    FROM   " + tableName + " H " + JOIN_BH + JOIN_BH_TR + @"
                    WHERE  " + criteria + @"
                    ORDER  BY " + orderBy;

                    // Transfer-out header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId,
                            I.ItemNo,
                            
                            MP.MPCode       Product_Code, 
                            BC.BCCode       Barcode, 

                            I.Description,

                             " + (costVisible ? "I.UnitPrice" : "null") + @" UnitPrice, 

                            I.Remark, 
                            
                            WH.WHCode       Warehouse_Code,
                            WH_TR.WHCode    Warehouse_To_Code,

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,

                            I.Qty, 

                             " + (costVisible ? "I.Total" : "null") + @" Total
                                       
                    FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_WH_TR + JOIN_UM + @"

                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                           DocType = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // Lines filter on DocType and show both Warehouse_Code and Warehouse_To_Code.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);

                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,       
                            " + docStatusVoidedImage + @" DocStatusVoidedImage, 
                                    COUNT(*)                DocCount,                                                   
                                    SUM(H.Qty)              Qty, 
                                    " + (costVisible ? "SUM(H.Total)" : "null") + @" Total

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // Transfer-out summary, grouped by DocStatus.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Stock Inventory - Stock Transformation
                else if (docType == PxBaseDoc.DocTypes.ST_SW)
                {
                    // Stock Inventory : Stock Transformation

                    docStatusText = @"
                            CASE DocStatus 
                                    WHEN " + (int)PxBaseDocST_SW.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_SW.DocState.Applied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("AppliedDoc", lang))) + @"
                                    WHEN " + (int)PxBaseDocST_SW.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided", lang))) + @"
                            END ";

                    // The stock-transformation header joins MAS_WH twice, WH on H.WH_Id and WH_TR
                    // on H.WH_Id_TR, to show the source and target warehouse codes and names.
                    qryMaster = @"
                    SELECT  " + BH_DATA + @",  

                            " + title + @" DocTitle,
                            " + docStatusText + @" DocStatusText,
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,
                
                            WH.WHCode       Warehouse_Code,
                            WH.TWHName      Warehouse_Name_TH,
                            WH.EWHName      Warehouse_Name_EN,

                            WH_TR.WHCode    Warehouse_To_Code,
                            WH_TR.TWHName   Warehouse_To_Name_TH,
                            WH_TR.EWHName   Warehouse_To_Name_EN,

                            H.Id,
                            H.DocNo,
                            H.DocDate, 
                            H.DocStatus,                       
                            H.Remark,
                            H.Reference, 
                            H.Qty,
                            " + (costVisible ? "H.Total" : "null") + @" Total

                    FROM   " + tableName + " H " + JOIN_BH + @" 
                           LEFT OUTER JOIN MAS_WH WH ON WH.Id = H.WH_Id
                           LEFT OUTER JOIN MAS_WH WH_TR ON WH_TR.Id = H.WH_Id_TR
                    WHERE  " + criteria + @"
                    ORDER  BY " + orderBy;

                    // Stock-transformation header rows, ordered by orderBy.
                    dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                    ds.Tables.Add(dtDoc);

                    // Items
                    qryMaster = @"
                    SELECT  I.DocId,
                            I.ItemNo,
                            
                            MP.MPCode       Product_Code, 
                            BC.BCCode       Barcode,  

                            I.Description,

                            " + (costVisible ? "I.UnitPrice" : "null") + @" UnitPrice, 

                            I.Remark,  

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,

                            I.Qty, 

                            " + (costVisible ? "I.Total" : "null") + @" Total
                                       
                    FROM   " + detailTableName + @" I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_WH_TR + JOIN_UM + @"

                    WHERE  DocId IN (SELECT Id FROM  " + tableName + " H WHERE " + criteria + @") AND
                           DocType = '" + docType + @"' 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                    ORDER  BY I.DocId, I.ItemNo ";

                    // UnitPrice and Total follow costVisible, and rows are limited to this
                    // DocType.
                    dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                    ds.Tables.Add(dtItems);

                    // DocStatusSummary
                    qryMaster = @"
                            SELECT  H.DocStatus,        " + docStatusText + @" DocStatusText,     
                            " + docStatusVoidedImage + @" DocStatusVoidedImage,   
                                    COUNT(*)                DocCount,                                                   
                                    SUM(H.Qty)              Qty, 
                                    " + (costVisible ? "SUM(H.Total)" : "null") + @" Total

                            FROM   " + tableName + @" H 
                            WHERE  " + criteria + @"
                            GROUP	BY H.DocStatus ";

                    // Stock-transformation summary of Qty and, when costVisible is set, Total.
                    dtSummary = PxBaseDoc.Data.GetDataTable(qryMaster, "Summary");
                    ds.Tables.Add(dtSummary);
                }
                #endregion
                #region Point of Sales

                else if (docType.StartsWith("POS"))
                {
                    // Point of Sales

                    #region Retail Sales

                    if (docType == PxBaseDoc.DocTypes.POS_RE)
                    {
                        // Retail ISales

                        qryMaster = @"
                    SELECT  " + BH_DATA + "," + CT_DATA_POS + "," + ST_DATA + @", TM.TMNumber POS_ID,
                  
                            " + title + @" DocTitle,
                             
                            CAST(H.BH_Id as varchar(10))+'-'+H.TMCode+H.AbbNo+'-'+CONVERT(varchar(10), H.AbbDate, 12) Id,  
                            H.TMCode,
                            H.AbbNo,
                            H.AbbDate,
                            H.AbbType,
                            H.AbbStatus,
                            H.ShiftNo,  
                            H.IV_DocNo,
                            H.CN_DocNo,
                            H.RefNo,  
                            H.MB_CardNo,
                            H.CTStatus,
                            H.Point,
                            H.Point_Total,
                            H.Remark,
                            H.VatType,
                            H.VatRate,
                            H.Qty,
                            H.QtySale,
                            H.Summary,
                            H.ItemDiscount,
                            cast(H.Subtotal as decimal(15,2)) Subtotal,
                            H.Subtotal_Norm,
                            H.DiscountStr,
                            cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                            cast(H.Total as decimal(15,2)) Total,
                            cast(H.Total-H.Total_Vat as decimal(15,2)) NonVatAmt,
                            cast(H.Val as decimal(15,2)) Val,
                            cast(H.VatAmt as decimal(15,2)) VatAmt,
                            cast(H.Net as decimal(15,2)) Net,
                            H.RoundAmt,
                            H.ChargeRate,
                            H.ChargeAmt,     

                            dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                    FROM    POS_PT H " + JOIN_BH + JOIN_CT + JOIN_ST + @"
                            LEFT OUTER JOIN POS_TM TM ON TM.BH_Id = H.BH_Id AND TM.TMCode = H.TMCode
                    WHERE  " + criteria + @" 
                    ORDER  BY " + orderBy;

                        // Retail-sale headers come from POS_PT, which has no single Id column. Id
                        // is built from BH_Id, '-', TMCode, AbbNo, '-' and AbbDate in CONVERT
                        // style 12. For example, BH_Id 7, TMCode 'A1' and AbbNo '000123' give
                        // '7-A1000123-' followed by the date digits; TMCode and AbbNo have no
                        // separator between them. The terminal number is selected as POS_ID.
                        // NonVatAmt is Total - Total_Vat, for example 1000.00 - 800.00 = 200.00.
                        dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                        // Retail-sale header rows; the built Id is the parent key for both items
                        // and payments.
                        ds.Tables.Add(dtDoc);

                        // Items
                        qryMaster = @"
                    SELECT  CAST(H.BH_Id as varchar(10))+'-'+H.TMCode+H.AbbNo+'-'+CONVERT(varchar(10), H.AbbDate, 12) DocId,

                            I.ItemNo,
                            
                            MP.MPCode       Product_Code, 
                            BC.BCCode       Barcode, 

                            " + selectSNList + @",

                            MP.TMPName      Description,
                            I.Price,
                            I.Vatable, 
                            WH.WHCode       Warehouse_Code,

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,

                            I.Qty,
                            I.DiscountStr,
                            I.DiscountAmt,
                            I.Total     
                                           
 
                    FROM   POS_PT H, POS_PI I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                    WHERE  H.BH_Id = I.BH_Id AND H.TMCode = I.TMCode AND H.AbbNo = I.AbbNo AND H.AbbDate = I.AbbDate AND 
                           I.ItemVoided = 'False' AND ItemNo_PS IS NULL AND 
                           " + criteria + @" 
                               " + (printDocItems ? "" : " AND 1=0 ") + @"
                           
                    ORDER  BY H.BH_Id,H.TMCode,H.AbbNo,H.AbbDate, I.ItemNo ";

                        dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                        // Retail-sale items become the child table of Doc_Items.
                        ds.Tables.Add(dtItems);

                        // Payments
                        qryMaster = @"
                    DECLARE @TablePOS_PT TableTypePOS_PT
                    INSERT  @TablePOS_PT (BH_Id, TMCode, AbbNo, AbbDate)
                    SELECT  BH_Id, TMCode, AbbNo, AbbDate FROM POS_PT H WHERE " + criteria + @"
                    SELECT  CAST(H.BH_Id as varchar(10))+'-'+H.TMCode+H.AbbNo+'-'+CONVERT(varchar(10), H.AbbDate, 12) DocId,
                            PY.* 
                    FROM    udf_POS_PY(@TablePOS_PT) PY, POS_PT H 
                    WHERE   H.BH_Id = PY.BH_Id AND H.TMCode = PY.TMCode AND H.AbbNo = PY.AbbNo AND H.AbbDate = PY.AbbDate 
                    ORDER   BY PY.ItemNo";

                        // For payments, the keys of the matching POS_PT rows are copied into a
                        // table variable of type TableTypePOS_PT and passed to udf_POS_PY. Its
                        // rows are joined back to POS_PT to attach the same DocId text.
                        // printDocItems does not apply here, so payments are returned even when
                        // items are suppressed.
                        dtPayments = PxBaseDoc.Data.GetDataTable(qryMaster, "Payments");
                        // POS keeps payments in dtPayments, and the Doc_Payments relation at the
                        // end links them to dtDoc.Id.
                        ds.Tables.Add(dtPayments);
                    }

                    #endregion

                    #region Invoice Sales
                    else if (docType == PxBaseDoc.DocTypes.POS_IV)
                    {
                        // Invoice Sales

                        qryMaster = @"
                    SELECT  " + BH_DATA + "," + CT_DATA_POS + "," + ST_DATA + @", 
              
                            " + title + @" DocTitle,
                             
                            CAST(H.BH_Id as varchar(10))+'-'+H.TMCode+H.AbbNo+'-'+CONVERT(varchar(10), H.AbbDate, 12) Id,  
                            H.TMCode,
                            H.AbbNo,
                            H.AbbDate,
                            H.AbbType,
                            H.AbbStatus,
                            H.ShiftNo,  
                            H.IV_DocNo, 
                            H.RefNo,  
                            H.MB_CardNo,
                            H.CTStatus,
                            H.Point,
                            H.Point_Total,
                            H.Remark,
                            H.VatType,
                            H.VatRate,
                            H.Qty,
                            H.QtySale,
                            H.Summary,
                            H.ItemDiscount,
                            cast(H.Subtotal as decimal(15,2)) Subtotal,
                            H.Subtotal_Norm,
                            H.DiscountStr,
                            cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                            cast(H.Total as decimal(15,2)) Total,
                            cast(H.Total-H.Total_Vat as decimal(15,2)) NonVatAmt,
                            cast(H.Val as decimal(15,2)) Val,
                            cast(H.VatAmt as decimal(15,2)) VatAmt,
                            cast(H.Net as decimal(15,2)) Net,
                            H.RoundAmt,
                            H.ChargeRate,
                            H.ChargeAmt,  

                            TM.TMNumber Terminal_ID,

                            dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                    FROM   POS_PT H " + JOIN_BH + JOIN_CT + JOIN_ST + @"
                           LEFT OUTER JOIN POS_TM TM ON TM.TMCode = H.TMCode AND TM.BH_Id = H.BH_Id

                    WHERE  " + criteria + @" 
                    ORDER  BY " + orderBy;

                        // The invoice-sale header matches the retail one, but selects IV_DocNo
                        // without CN_DocNo and names the terminal number Terminal_ID instead of
                        // POS_ID.
                        dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                        // Invoice-sale header rows, ordered by orderBy.
                        ds.Tables.Add(dtDoc);

                        // Items
                        qryMaster = @"
                    SELECT  CAST(H.BH_Id as varchar(10))+'-'+H.TMCode+H.AbbNo+'-'+CONVERT(varchar(10), H.AbbDate, 12) DocId,

                            I.ItemNo,
                            
                            MP.MPCode       Product_Code, 
                            BC.BCCode       Barcode, 

                            " + selectSNList + @",

                            MP.TMPName      Description,
                            I.Price,
                            I.Vatable, 
                            WH.WHCode       Warehouse_Code,

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,

                            I.Qty,
                            I.DiscountStr,
                            (I.Price * I.Qty) - (I.Total + ISNULL(I.PR_Total,0)) DiscountAmt,
                            I.Total + ISNULL(I.PR_Total,0) Total                                          

                    FROM   POS_PT H, POS_PI I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                    WHERE  H.BH_Id = I.BH_Id AND H.TMCode = I.TMCode AND H.AbbNo = I.AbbNo AND H.AbbDate = I.AbbDate AND 
                           I.ItemVoided = 'False' AND I.ItemAu = 'False' AND ItemNo_PS IS NULL AND
                           " + criteria + @" 
                           " + (printDocItems ? "" : " AND 1=0 ") + @" 

                           -- IxreNex not print no value items
                           " + (PxConfigDb.IsCustom_Dradato ? " AND I.ListPrice <> 0 " : "") + @" 

                    ORDER  BY H.BH_Id,H.TMCode,H.AbbNo,H.AbbDate, I.ItemNo ";

                        // Invoice lines also skip rows where ItemAu is set. DiscountAmt is derived
                        // as (Price * Qty) - (Total + ISNULL(PR_Total, 0)). For example, Price
                        // 100, Qty 3, Total 250 and PR_Total NULL give DiscountAmt 50 and Total
                        // 250; with PR_Total -20, Total becomes 230 and DiscountAmt 70. When the
                        // PxConfigDb custom flag is on, lines with ListPrice 0 are excluded.
                        dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                        ds.Tables.Add(dtItems);

                        // Payments
                        qryMaster = @"
                    DECLARE @TablePOS_PT TableTypePOS_PT
                    INSERT  @TablePOS_PT (BH_Id, TMCode, AbbNo, AbbDate)
                    SELECT  BH_Id, TMCode, AbbNo, AbbDate FROM POS_PT H WHERE " + criteria + @"
                    SELECT  CAST(H.BH_Id as varchar(10))+'-'+H.TMCode+H.AbbNo+'-'+CONVERT(varchar(10), H.AbbDate, 12) DocId,
                            PY.* 
                    FROM    udf_POS_PY(@TablePOS_PT) PY, POS_PT H 
                    WHERE   H.BH_Id = PY.BH_Id AND H.TMCode = PY.TMCode AND H.AbbNo = PY.AbbNo AND H.AbbDate = PY.AbbDate 
                    ORDER   BY PY.ItemNo";

                        // Invoice-sale payments are built the same way as the retail ones and
                        // keyed by the same DocId text.
                        dtPayments = PxBaseDoc.Data.GetDataTable(qryMaster, "Payments");
                        ds.Tables.Add(dtPayments);
                    }

                    #endregion

                    #region Credit Note

                    else if (docType == PxBaseDoc.DocTypes.POS_CN)
                    {
                        // Credit Note

                        qryMaster = @"
                    SELECT  " + BH_DATA + "," + CT_DATA_POS + "," + ST_DATA + @", 
              
                            " + title + @" DocTitle,
                             
                            CAST(H.BH_Id as varchar(10))+'-'+H.TMCode+H.AbbNo+'-'+CONVERT(varchar(10), H.AbbDate, 12) Id,  
                            H.TMCode,
                            H.AbbNo,
                            H.AbbDate,
                            H.AbbType,
                            H.AbbStatus  ,
                            H.ShiftNo,  
                            H.CN_DocNo, 
                            H.RefNo,  
                            H.MB_CardNo,
                            H.CTStatus,
                            H.Point,
                            H.Point_Total,
                            H.Remark,
                            H.VatType,
                            H.VatRate,
                            H.Qty,
                            H.QtySale,
                            H.Summary,
                            H.ItemDiscount,
                            cast(H.Subtotal as decimal(15,2)) Subtotal,
                            H.Subtotal_Norm,
                            H.DiscountStr,
                            cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,
                            cast(H.Total as decimal(15,2)) Total,
                            cast(H.Total-H.Total_Vat as decimal(15,2)) NonVatAmt,
                            cast(H.Val as decimal(15,2)) Val,
                            cast(H.VatAmt as decimal(15,2)) VatAmt,
                            cast(H.Net as decimal(15,2)) Net,
                            H.RoundAmt,
                            H.ChargeRate,
                            H.ChargeAmt,  
                            H.CN_IV_DocNo,	
                            H.CN_IV_RmValue,
                            H.CN_RightAmt,
                            H.CN_DifAmt,

                            TM.TMNumber Terminal_ID,

                            dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH

                        FROM   POS_PT H " + JOIN_BH + JOIN_CT + JOIN_ST + @" 
                               LEFT OUTER JOIN POS_TM TM ON TM.TMCode = H.TMCode AND TM.BH_Id = H.BH_Id

                        WHERE  " + criteria + @"  
                        ORDER  BY " + orderBy;

                        // The credit-note header adds CN_DocNo and the reference columns
                        // CN_IV_DocNo, CN_IV_RmValue, CN_RightAmt and CN_DifAmt. These are
                        // selected as stored, without the decimal(15,2) cast used for the other
                        // amounts.
                        dtDoc = PxBaseDoc.Data.GetDataTable(qryMaster, "Doc");
                        // Credit-note header rows, ordered by orderBy.
                        ds.Tables.Add(dtDoc);

                        // Items
                        qryMaster = @"
                    SELECT  CAST(H.BH_Id as varchar(10))+'-'+H.TMCode+H.AbbNo+'-'+CONVERT(varchar(10), H.AbbDate, 12) DocId,

                            I.ItemNo,
                            
                            MP.MPCode       Product_Code, 
                            BC.BCCode       Barcode, 

                            " + selectSNList + @",

                            MP.TMPName      Description,
                            I.Price,
                            I.Vatable, 
                            WH.WHCode       Warehouse_Code,

                            " + UM_DATA + @",

                            I.UMRatio       Unit_Ratio,

                            I.Qty,
                            I.DiscountStr,
                            (I.Price * I.Qty) - (I.Total + ISNULL(I.PR_Total,0)) DiscountAmt,
                            I.Total + ISNULL(I.PR_Total,0) Total

                    FROM   POS_PT H, POS_PI I " + JOIN_MP + JOIN_BC + JOIN_WH + JOIN_UM + @"

                    WHERE  H.BH_Id = I.BH_Id AND H.TMCode = I.TMCode AND H.AbbNo = I.AbbNo AND H.AbbDate = I.AbbDate AND 
                           I.ItemVoided = 'False' AND I.ItemAu = 'False' AND ItemNo_PS IS NULL AND
                           " + criteria + @"  
                           " + (printDocItems ? "" : " AND 1=0 ") + @"                           

                           -- IxreNex not print no value items
                           " + (PxConfigDb.IsCustom_Dradato ? " AND I.ListPrice <> 0 " : "") + @" 

                    ORDER  BY H.BH_Id,H.TMCode,H.AbbNo,H.AbbDate, I.ItemNo ";

                        // Credit-note lines follow the invoice-sale rules: voided and ItemAu lines
                        // are excluded, DiscountAmt and Total are derived the same way, and the
                        // optional ListPrice filter applies.
                        dtItems = PxBaseDoc.Data.GetDataTable(qryMaster, "Items");
                        ds.Tables.Add(dtItems);

                        // Payments
                        qryMaster = @"
                    DECLARE @TablePOS_PT TableTypePOS_PT
                    INSERT  @TablePOS_PT (BH_Id, TMCode, AbbNo, AbbDate)
                    SELECT  BH_Id, TMCode, AbbNo, AbbDate FROM POS_PT H WHERE " + criteria + @"
                    SELECT  CAST(H.BH_Id as varchar(10))+'-'+H.TMCode+H.AbbNo+'-'+CONVERT(varchar(10), H.AbbDate, 12) DocId,
                            PY.* 
                    FROM    udf_POS_PY(@TablePOS_PT) PY, POS_PT H 
                    WHERE   H.BH_Id = PY.BH_Id AND H.TMCode = PY.TMCode AND H.AbbNo = PY.AbbNo AND H.AbbDate = PY.AbbDate 
                    ORDER   BY PY.ItemNo";

                        // Credit-note payments come from udf_POS_PY for the same header keys.
                        dtPayments = PxBaseDoc.Data.GetDataTable(qryMaster, "Payments");
                        ds.Tables.Add(dtPayments);
                    }

                    #endregion

                }

                #endregion

                // Links each header to its item rows by Id = DocId. A relation created this way
                // also adds a unique constraint on dtDoc.Id and a foreign-key constraint on
                // dtItems.DocId. It throws if two headers share an Id, if the two column types
                // differ, or if an item row has a DocId with no header. This is why items and
                // headers are selected with the same criteria.
                ds.Relations.Add("Doc_Items", dtDoc.Columns["Id"], dtItems.Columns["DocId"]);


                // Product Set
                if ((docType == PxBaseDoc.DocTypes.AR_HS) || (docType == PxBaseDoc.DocTypes.AR_HX))
                {
                    // For AR_HS and AR_HX, each set component in dtPayments must match a top-level
                    // item on DocId, DocType, MP_Id and ItemId. The same constraint rules apply,
                    // so that four-column combination must be unique among top-level items.
                    ds.Relations.Add("ProductSetItems", new DataColumn[] { dtItems.Columns["DocId"], dtItems.Columns["DocType"], dtItems.Columns["MP_Id"], 
                        dtItems.Columns["ItemId"] }, 
                        new DataColumn[] { dtPayments.Columns["DocId"], dtPayments.Columns["DocType"], dtPayments.Columns["MP_Id_PS"], dtPayments.Columns["ItemId_PS"] }
                    );
                }
                else if ((docType == PxBaseDoc.DocTypes.AR_QT) || (docType == PxBaseDoc.DocTypes.AR_SO))
                {
                    // Quotation and sales-order item queries select no DocType column, so this
                    // relation matches on three columns: DocId, MP_Id and ItemId against DocId,
                    // MP_Id_PS and ItemId_PS.
                    ds.Relations.Add("ProductSetItems",
                        new DataColumn[] { dtItems.Columns["DocId"], dtItems.Columns["MP_Id"], dtItems.Columns["ItemId"] },
                        new DataColumn[] { dtPayments.Columns["DocId"], dtPayments.Columns["MP_Id_PS"], dtPayments.Columns["ItemId_PS"] }
                    );
                }

                else if (docType.StartsWith("POS"))
                {
                    // POS

                    ds.Relations.Add("Doc_Payments", dtDoc.Columns["Id"], dtPayments.Columns["DocId"]);
                }


                // The returned DataSet holds the company table first, then Doc and Items. Items_D
                // or Payments follow where the branch produced them, then Summary for non-POS
                // types. POS results also carry the Doc_Payments relation from header Id to
                // payment DocId, under the same constraint rules as Doc_Items.
                return ds;
            }

            #endregion
        }
    }
}
