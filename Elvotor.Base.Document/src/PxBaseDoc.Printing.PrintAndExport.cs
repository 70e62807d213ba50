/*
 * Builds printable documents and form exports for the document module on top of FastReport.
 * Printing assembles a DataSet of Company, Doc, Items and related tables from SQL, loads a stored
 * report template by document code and form name, registers the data, switches on the named data
 * sources and returns the Report for preview. MenuItemPrintDoc fills a print submenu with the
 * active forms of one document code, checks the user's print right, and previews either one saved
 * document or the rows selected in a list. Its static handlers on FastReport's global preview and
 * print events enforce a reprint limit and count prints, reading the document code from each
 * report's Author and the document Ids from its Description. DocItemsSerialNumber holds
 * serial-number helpers: event data that splits a scanned barcode, a stock lookup by serial codes
 * and a check for items under serial control.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.IO;

using System.Reflection;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

using FastReport;
using FastReport.Data;
using FastReport.Preview;

using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Util;

using Elvotor.Garmenix.LicenseServer;
using Elvotor.User;
using Elvotor.Base.Master;

using CustomGrid;

namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc
    {
        public partial class Printing
        {
            //***** Field *****//
            bool costVisible = PxUser.CurrentUser.CostVisible;

            #region  GetDocDataSet // สร้าง DatSet สำหรับเอกสาร

            /// <summary>
            /// Builds the data for one POS receipt whose identical product lines are merged into
            /// single rows. It returns four tables, Company, Doc (the header), Items (merged lines)
            /// and Payments, with relations Doc_Items and Doc_Payments joining Doc.Id to each
            /// child's DocId. The four key parameters pick the one receipt in every query, and
            /// orderBy is appended to the header query only.
            /// </summary>
            public DataSet GetDocDataSet_POS_ReceiptWithCombindItems(int bh_id, string tmcode, string abbno, DateTime abbdate, string orderBy, PxResource.Languages lang)
            {
                // The receipt document code is fixed here; docParam is used only to fetch the
                // receipt title in the current language.
                DocParams docParam = new DocParams(PxBaseMas.POS_DPCodes.Receipt); //เอกสารใบเสร็จรับเงิน

                // Called before any query text below is assembled from the shared fragments such
                // as BH_DATA, CT_DATA_POS and JOIN_BH.
                InitSQLString();

                DataSet ds = new DataSet();
                DataTable tbl1 = new DataTable();
                DataTable tbl2 = new DataTable();
                DataTable tbl3 = new DataTable();
                DataTable tblCo = new DataTable();

                // The Company table is read for the signed-in user's branch, not for the bh_id
                // parameter of the receipt.
                tblCo = GetDataTableCompanyAddress(PxUser.CurrentUser.BH_Id);
                ds.Tables.Add(tblCo);


                // Serial-number lists are looked up only for the Hardware business version. Other
                // versions return a NULL SNList column, so templates can still bind to the column.
                string onlySN_Item =
                Elvotor.Util.PxShare.BizVersion == PxShare.BizType.Hardware ?
                "dbo.sv_GetSN_POS(I.BH_Id,I.TMCode,I.AbbNo,I.AbbDate,I.ItemNo) AS SNList " :
                "NULL SNList";
                // The title becomes a SQL literal that the header query selects as the DocTitle
                // column, so the template can print it without its own lookup.
                string DocDesc = PxSQL.ToVarchar(docParam.GetDocDescByCurrentLanguage());

                // Variable declarations shared by all three queries. Each query is sent as its own
                // batch, so each one repeats these lines at its start; the key values are turned
                // into SQL literals by PxSQL.ToValues.
                string str_tables0 =
                    " \r\n" +
                    "                    DECLARE	@BH_Id int = " + bh_id + "\r\n" +
                    "                    DECLARE	@TMCode varchar(3) = " + PxSQL.ToValues(tmcode) + "\r\n" +
                    "                    DECLARE	@AbbNo varchar(6) =  " + PxSQL.ToValues(abbno) + "\r\n" +
                    "                    DECLARE	@AbbDate date =  " + PxSQL.ToValues(abbdate);

                // Id joins BH_Id, '-', TMCode followed by AbbNo, '-', and AbbDate in style 12
                // (yymmdd); branch 3, terminal T01 and receipt 000123 give 3-T01000123- followed
                // by six date digits. Items and Payments build DocId the same way, which is what
                // the relations match on. Money columns are cast to decimal(15,2), NonVatAmt is
                // Total minus Total_Vat, and NetText_TH spells Net, rounded to 2 places, in Thai
                // words.
                string str_tables1 =
                    str_tables0 + "\r\n" + "\r\n" + "\r\n" +
                    "                    SELECT  " + BH_DATA + "," + CT_DATA_POS + "," + ST_DATA + ", TM.TMNumber POS_ID,\r\n" + "\r\n" +
                    "                            " + DocDesc + " DocTitle,\r\n" + " \r\n" +
                    "                            CAST(H.BH_Id as varchar(10))+'-'+H.TMCode+H.AbbNo+'-'+CONVERT(varchar(10), H.AbbDate, 12) Id,  \r\n" +
                    "                            H.TMCode,\r\n" +
                    "                            H.AbbNo,\r\n" +
                    "                            H.AbbDate,\r\n" +
                    "                            H.AbbType,\r\n" +
                    "                            H.AbbStatus,\r\n" +
                    "                            H.ShiftNo,  \r\n" +
                    "                            H.IV_DocNo,\r\n" +
                    "                            H.CN_DocNo,\r\n" +
                    "                            H.RefNo,  \r\n" +
                    "                            H.MB_CardNo,\r\n" +
                    "                            H.CTStatus,\r\n" +
                    "                            H.Point,\r\n" +
                    "                            H.Point_Total,\r\n" +
                    "                            H.Remark,\r\n" +
                    "                            H.VatType,\r\n" +
                    "                            H.VatRate,\r\n" +
                    "                            H.Qty,\r\n" +
                    "                            H.QtySale,\r\n" +
                    "                            H.Summary,\r\n" +
                    "                            H.ItemDiscount,\r\n" +
                    "                            cast(H.Subtotal as decimal(15,2)) Subtotal,\r\n" +
                    "                            H.Subtotal_Norm,\r\n" +
                    "                            H.DiscountStr,\r\n" +
                    "                            cast(H.DiscountAmt as decimal(15,2)) DiscountAmt,\r\n" +
                    "                            cast(H.Total as decimal(15,2)) Total,\r\n" +
                    "                            cast(H.Total-H.Total_Vat as decimal(15,2)) NonVatAmt,\r\n" +
                    "                            cast(H.Val as decimal(15,2)) Val,\r\n" +
                    "                            cast(H.VatAmt as decimal(15,2)) VatAmt,\r\n" +
                    "                            cast(H.Net as decimal(15,2)) Net,\r\n" +
                    "                            H.RoundAmt,\r\n" +
                    "                            H.ChargeRate,\r\n" +
                    "                            H.ChargeAmt,     \r\n" +
                    "\r\n" +
                    "                            dbo.sv_GetTextMoneyThai(Round(H.Net,2)) NetText_TH\r\n" +
                    "\r\n" +
                    "                    FROM    POS_PT H " + JOIN_BH + JOIN_CT + JOIN_ST + "\r\n" +
                    "                            LEFT OUTER JOIN POS_TM TM ON TM.BH_Id = H.BH_Id AND TM.TMCode = H.TMCode\r\n" +
                    "                    WHERE   H.BH_Id = @BH_Id AND H.TMCode = @TMCode AND H.AbbNo = @AbbNo AND H.AbbDate = @AbbDate \r\n" +
                    "                    ORDER   BY " + orderBy;


                // The table names given here (Doc, Items, Payments) are the names the print
                // methods switch on with GetDataSource, so they must stay in step.
                tbl1 = PxBaseDoc.Data.GetDataTable(str_tables1, "Doc");
                ds.Tables.Add(tbl1);

                // The inner query keeps lines with status 'N', not voided and with no ItemNo_PS,
                // so members of a set are left out. It groups lines sharing product, barcode,
                // unit, ratio, price and VAT flag, summing Qty and Total plus PR_Total (null
                // counts as 0) and keeping the smallest ItemNo. Three lines of P001 at 50 each
                // become one row with Qty 3 and Total 150; DiscountAmt is Qty*Price minus Total,
                // so a Total of 140 gives 3*50-140 = 10.
                string str_tables2 =
                    str_tables0 + "\r\n" + "\r\n" +
                    "                    DECLARE	@MPType_RawMaterial int = 4\r\n" + "\r\n" +
                    "                    SELECT  CAST(I.BH_Id as varchar(10))+'-'+I.TMCode+I.AbbNo+'-'+CONVERT(varchar(10), I.AbbDate, 12) DocId,\r\n" + "\r\n" +
                    "                            I.ItemNo,\r\n" +
                    "                            \r\n" +
                    "                            MP.MPCode       Product_Code, \r\n" +
                    "                            BC.BCCode       Barcode, \r\n" + "\r\n" +
                    "                            " + onlySN_Item + ",\r\n" + "\r\n" +
                    "                            MP.TMPName      Description,\r\n" +
                    "                            I.Price,\r\n" +
                    "                            I.Vatable,  \r\n" + "\r\n" +
                    "                            " + UM_DATA + ",\r\n" + "\r\n" +
                    "                            I.UMRatio       Unit_Ratio,\r\n" + "\r\n" +
                    "                            I.Qty,\r\n" +
                    "                            --I.DiscountStr,\r\n" +
                    "                            I.*,(I.Qty*I.Price)-I.Total DiscountAmt, \r\n" +
                    "                            I.Total     \r\n" +
                    "                                           \r\n " +
                    "\r\n" +
                    "                    FROM   ( \r\n" +
                    "\t\t                        SELECT\tMIN(PI.ItemNo) ItemNo, PI.BH_Id, PI.TMCode, PI.AbbNo, PI.AbbDate, PI.MP_Id, PI.BC_Id, PI.UM_Id, PI.UMRatio, PI.Price, PI.Vatable,\r\n" +
                    "\t\t\t\t                        SUM(PI.Qty) Qty,  SUM(PI.Total+ISNULL(PI.PR_Total,0)) Total\r\n" +
                    "\t\t                        FROM\tPOS_PI PI \r\n" +
                    "\t\t                        WHERE\tPI.BH_Id = @BH_Id AND PI.TMCode = @TMCode AND PI.AbbNo = @AbbNo AND PI.AbbDate = @AbbDate AND\r\n" +
                    "\t\t\t\t                        PI.AbbStatus = 'N' AND PI.ItemVoided = 'False' \r\n" +
                    "                                AND     PI.ItemNo_PS IS NULL -- ตัวลูกในชุดจะต้องไม่พิมพ์\r\n" +
                    "                                AND\t    -- RawMaterial \r\n" +
                    "\t\t\t                    (\r\n" +
                    "\t\t\t\t                    (PI.MPType <> @MPType_RawMaterial) -- วัตถุดิบที่ประกอบในปรุงสด จะไม่แสดงในบิลขาย  แต่ถ้า ขายวัตถุดิบโดยตรง ไม่ได้เป็นส่วนประกอบของปรุงสด ให้แสดงในบิลขาย\r\n" +
                    "\t\t\t\t                    OR\r\n" +
                    "\t\t\t\t                    (PI.MPType = @MPType_RawMaterial AND PI.ItemNo_PS IS NULL)\t\t\t\r\n" +
                    "\t\t\t                    )\t\t\t                    \r\n" +
                    "                                GROUP BY PI.BH_Id, PI.TMCode, PI.AbbNo, PI.AbbDate, PI.MP_Id, PI.BC_Id, PI.UM_Id, PI.UMRatio, PI.Price, PI.Vatable\r\n" +
                    "\t                        )\t\r\n" +
                    "                            I   " + JOIN_MP + JOIN_BC + JOIN_UM + "\r\n" +
                    "                            \r\n" +
                    "                    ORDER   BY I.ItemNo ";

                // Rows keep the ItemNo order of the first line of each merged group.
                tbl2 = PxBaseDoc.Data.GetDataTable(str_tables2, "Items");
                ds.Tables.Add(tbl2);

                // udf_POS_PY takes a table of receipt keys; one row holding this receipt's key is
                // inserted, and the result is filtered again to the same key and ordered by
                // payment ItemNo.
                string str_tables3 =
                    str_tables0 + "\r\n" + "\r\n" +
                    "                    DECLARE @TablePOS_PT TableTypePOS_PT\r\n" +
                    "                    INSERT  @TablePOS_PT (BH_Id, TMCode, AbbNo, AbbDate)\r\n" +
                    "                    VALUES\t(@BH_Id, @TMCode, @AbbNo, @AbbDate)\r\n" + "\r\n" +
                    "                    SELECT  CAST(PY.BH_Id as varchar(10))+'-'+PY.TMCode+PY.AbbNo+'-'+CONVERT(varchar(10), PY.AbbDate, 12) DocId,\r\n" +
                    "                            PY.* \r\n" +
                    "                    FROM    udf_POS_PY(@TablePOS_PT) PY\r\n" +
                    "                    WHERE   PY.BH_Id = @BH_Id AND PY.TMCode = @TMCode AND PY.AbbNo = @AbbNo AND PY.AbbDate = @AbbDate \r\n" +
                    "                    ORDER   BY PY.ItemNo";

                tbl3 = PxBaseDoc.Data.GetDataTable(str_tables3, "Payments");
                ds.Tables.Add(tbl3);


                // Relations.Add with two columns also creates constraints, so Doc.Id must be
                // unique and every DocId in Items and Payments must exist in Doc, or this call
                // throws.
                ds.Relations.Add("Doc_Items", tbl1.Columns["Id"], tbl2.Columns["DocId"]);
                ds.Relations.Add("Doc_Payments", tbl1.Columns["Id"], tbl3.Columns["DocId"]);

                // The caller registers the whole DataSet with the report, so the relations let the
                // template nest Items and Payments under the header.
                return ds;
            }

            #endregion // GetDocDataSet_POS_ReceiptWithCombindItems


            #region PreparePrintDoc // เตรียมเอกสารสำหรับพิมพ์
            /// <summary>
            /// เตรียมเอกสารสำหรับพิมพ์ 
            /// </summary>
            /// <param name="docParam">Document parameters.</param>
            /// <param name="formName">ชื่อฟอร์มพิมพ์ เอกสารในฐานข้อมูล</param>
            /// <param name="criteria">เช่น "H.IC_Id = 10" ตำแหน่ง H. ให้ใช้ตามเดิม เพราะต้องเป็น alias ของ H.</param>
            /// <returns>Report</returns>
            public Report PreparePrintDoc(DocParams docParam, string formName, string criteria)
            {
                // An empty report that receives the template below; null is returned instead when
                // the template cannot be found.
                Report report = new Report();

                string dpcode = docParam.DPCode;
                string doctype = docParam.DocType;

                // Documents are ordered by document number by default; POS types, recognised by a
                // DocType starting with "POS", are ordered by their four key columns instead.
                string orderBy = "H.DocNo";

                if (doctype.StartsWith("POS"))
                {
                    orderBy = "H.BH_Id,H.TMCode,H.AbbNo,H.AbbDate";
                }

                // The data sources switched on below are looked up by name in this DataSet after
                // RegisterData, so each name enabled must exist for the document type.
                DataSet ds = GetDocDataSet(docParam, criteria, orderBy, PxResource.Language);

                // The template text is stored per document code and form name; a null result means
                // no such form is stored.
                string report_string = GetReportStringFromFX(dpcode, formName);

                if (report_string == null)
                {
                    // The message shows the missing form name, and the caller receives null rather
                    // than a report.
                    MessageBox.Show("ไม่พบฟอร์ม : " + formName);
                    return null;
                }

                // The template replaces the empty report's layout; data is registered only after
                // this, so the template's data source names are matched against the DataSet.
                report.LoadFromString(report_string);

                // With double pass FastReport prepares the report twice, so values known only at
                // the end, such as the total page count, can be printed on earlier pages.
                report.DoublePass = true;

                // Registration makes each table available by name; each one the template needs is
                // then switched on explicitly.
                report.RegisterData(ds);

                report.GetDataSource("Company").Enabled = true;
                report.GetDataSource("Doc").Enabled = true;
                report.GetDataSource("Items").Enabled = true;

                // Only these four AR types use the extra Items_D source; for the other types it
                // stays off.
                if (doctype == DocTypes.AR_QT || doctype == DocTypes.AR_SO || doctype == DocTypes.AR_HS || doctype == DocTypes.AR_HX)
                {
                    report.GetDataSource("Items_D").Enabled = true;
                }

                // POS documents carry payment lines, so their Payments source is switched on as
                // well.
                if (doctype.StartsWith("POS"))
                {
                    report.GetDataSource("Payments").Enabled = true;
                }

                //Set water mark
                if (PxTrialVersion.IsTrialVersion)
                {
                    // In the trial version every page of the template gets a 60pt bold Tahoma
                    // watermark with the trial text, enabled before the report is shown.
                    Watermark WM;

                    foreach (ReportPage page in report.Pages)
                    {
                        WM = ((ReportPage)page.Page).Watermark;
                        WM.Enabled = true;
                        WM.Text = "ทดลองใช้";
                        WM.Font = new Font("Tahoma", 60, FontStyle.Bold);
                    }
                }


                return report;
            }
            #endregion

            #region PreparePrintPOS_ReceiptWithCombindItems // เตรียมเอกสารสำหรับพิมพ์ ใบเสร็จรับเงิน รหัสสินค้าสามารถ ยุบ รวมได้ เช่น 3 ปั๊ม ใบละ 50 บาท ให้รวมเป็น P001 จำนวน 3 ราคา 150 บาท 

            /// <summary>
            /// เตรียมเอกสารสำหรับพิมพ์  ใบเสร็จรับเงิน รหัสสินค้าสามารถ ยุบ รวมได้ เช่น 3 ปั๊ม ใบละ 50 บาท ให้รวมเป็น P001 จำนวน 3 ราคา 150 บาท 
            /// </summary>
            /// <param name="bh_id"></param>
            /// <param name="tmcode"></param> 
            /// <param name="abbno"></param>
            /// <param name="abbdate"></param>
            /// <param name="formName">ชื่อฟอร์มพิมพ์ เอกสารในฐานข้อมูล</param>
            /// <returns>Report</returns>
            public Report PreparePrintPOS_ReceiptWithCombindItems(int bh_id, string tmcode, string abbno, DateTime abbdate, string formName)
            {
                // Same steps as PreparePrintDoc, but the data comes from the merged-lines receipt
                // builder and the document code is always the POS receipt.
                DocParams docParam = new DocParams(PxBaseMas.POS_DPCodes.Receipt); //เอกสารใบเสร็จรับเงิน

                Report report = new Report();

                string dpcode = docParam.DPCode;

                // The four key columns are the only order used, since the header query returns
                // just one receipt.
                string orderBy = "H.BH_Id,H.TMCode,H.AbbNo,H.AbbDate";

                // The four key values select one receipt; no criteria string is involved here.
                DataSet ds = GetDocDataSet_POS_ReceiptWithCombindItems(bh_id, tmcode, abbno, abbdate, orderBy, PxResource.Language);

                // Templates are looked up under the receipt's document code, so a form stored
                // under another code is not found.
                string report_string = GetReportStringFromFX(dpcode, formName);

                if (report_string == null)
                {
                    // The caller receives null and no report is built.
                    MessageBox.Show("ไม่พบฟอร์ม : " + formName);
                    return null;
                }

                report.LoadFromString(report_string);

                report.DoublePass = true;

                report.RegisterData(ds);

                // All four sources are switched on unconditionally, because the merged receipt
                // builder always creates Company, Doc, Items and Payments.
                report.GetDataSource("Company").Enabled = true;

                report.GetDataSource("Doc").Enabled = true;
                report.GetDataSource("Items").Enabled = true;
                report.GetDataSource("Payments").Enabled = true;


                //Set water mark
                if (PxTrialVersion.IsTrialVersion)
                {
                    // Same trial watermark as in PreparePrintDoc, applied to every page.
                    Watermark WM;

                    foreach (ReportPage page in report.Pages)
                    {
                        WM = ((ReportPage)page.Page).Watermark;
                        WM.Enabled = true;
                        WM.Text = "ทดลองใช้";
                        WM.Font = new Font("Tahoma", 60, FontStyle.Bold);
                    }
                }


                // The prepared data and template are returned unshown; the caller sets the preview
                // and shows it.
                return report;
            }
            #endregion

            #region ShowPopupMenuExport // ให้สร้างไฟล์  Export เอกสาร

            /// <summary>
            /// ให้สร้างไฟล์  Export เอกสาร
            /// </summary>
            /// <param name="barManager"></param>
            public void ShowPopupMenuExport(BarManager barManager)
            {
                // The popup belongs to the given bar manager and is built anew on each call.
                PopupMenu pm = new PopupMenu(barManager);

                pm.MenuAppearance.Menu.Font = PxStyle.FontTahoma10pt_Regular;

                BarButtonItem bbi_ExportDataFile = new BarButtonItem(barManager, "แฟ้มข้อมูล");
                BarButtonItem bbi_ExportDocNorm = new BarButtonItem(barManager, "ฟอร์มพิมพ์เอกสาร");

                pm.AddItem(bbi_ExportDataFile);
                pm.AddItem(bbi_ExportDocNorm);

                // Choosing the document-form item writes every stored template to disk through
                // bbi_ExportDocNorm_ItemClick.
                bbi_ExportDocNorm.ItemClick += new ItemClickEventHandler(bbi_ExportDocNorm_ItemClick);

                // The menu opens at the current mouse position in screen coordinates.
                pm.ShowPopup(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y));

            }

            /// <summary>
            /// ให้สร้างไฟล์  Export เอกสาร ฟอร์มพิมพ์ทั้งหมด เป็น .frx
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void bbi_ExportDocNorm_ItemClick(object sender, ItemClickEventArgs e)
            {
                // A null path means the user cancelled the folder dialog, and nothing is written.
                string DirPath = PxFile.SelectFolder();

                if (DirPath == null)
                    return;

                string MainDir = DirPath + "\\Document.Form";

                string dirTemp = MainDir;
                int i = 1;
                // A fresh folder is found by adding a counter: if Document.Form exists the next
                // try is Document.Form(1), then Document.Form(2), until a free name turns up, so
                // an export never mixes with an earlier one.
                while (Directory.Exists(MainDir))
                {
                    MainDir = dirTemp + String.Format("({0:0})", i);
                    i++;
                }

                Directory.CreateDirectory(MainDir);

                // Each stored form comes with three folder levels: L1 is the description of the
                // parent of its parent code, L2 the description of its parent code (DPDCode), and
                // L3 its own code and description joined by '-'; rows are ordered by document
                // code.
                string str1 = " SELECT    (SELECT DocDesc FROM DOC_DF WHERE DPCode = (SELECT DPDCode FROM DOC_DF WHERE DPCode = DF.DPDCode)) L1,    (SELECT DocDesc FROM DOC_DF WHERE DPCode = DF.DPDCode) L2,    (DF.DPCode COLLATE THAI_CS_AS+'-'+DF.DocDesc) L3,     FX.FormName, FX.FormData FROM DOC_FX FX,DOC_DF DF  WHERE (DF.DPCode = FX.DPCode)  ORDER BY DF.DPCode ";

                DataTable tblNOR = PxBaseDoc.Data.GetDataTable(str1, "DOC_DF");

                foreach (DataRow dr in tblNOR.Rows)
                {

                    // A null level turns into an empty string through DBNull.ToString, so that
                    // path segment is empty.
                    string L3_Dir = MainDir + "\\" + dr["L1"].ToString() + "\\" + dr["L2"].ToString() + "\\" + dr["L3"].ToString();

                    // CreateDirectory also makes any missing parent folders and does nothing when
                    // the folder already exists.
                    Directory.CreateDirectory(L3_Dir);

                    // A '/' in a form name would act as a path separator, so it is replaced; form
                    // "A/B" is written as A-B.frx.
                    string fileName = L3_Dir + "\\" + dr["FormName"].ToString().Replace('/', '-') + ".frx";

                    string fileContent = dr["FormData"].ToString();

                    // WriteAllText overwrites a file of the same name, so two forms of one code
                    // named "A/B" and "A-B" leave only the one written last.
                    File.WriteAllText(fileName, fileContent);
                }
            }
            #endregion



            #region MenuItemPrintDoc // ใช้ในหน้า Load เอกสาร ลอง click ขวา wait

            /// <summary>
            /// ใช้ในหน้า Load เอกสาร ลอง click ขวา wait
            /// </summary>
            public class MenuItemPrintDoc
            {
                /// <summary>
                /// The document code whose forms fill the menu; set by RegisterMenu and read again
                /// on every click.
                /// </summary>
                string dpcode;

                /// <summary>
                /// True when registered with a list view; it decides whether a click prints docId
                /// or the rows selected in view.
                /// </summary>
                bool IsDocList;
                /// <summary>
                /// Doc. id อ้างอิง DB
                /// </summary>
                long docId;
                /// <summary>
                /// Document Listview view.
                /// </summary>
                ColumnView view;


                /// <summary>
                /// Shared by all instances and all reports in the process; a value of 1 means the
                /// next print of a DocPrint report is counted, any other value means it is not.
                /// </summary>
                private static int currentCopies;

                /// <summary>
                /// The reprint limit and the print count follow every report shown or printed.
                /// </summary>
                static MenuItemPrintDoc()
                {
                    // A static constructor runs once, before the class is first used, so these
                    // handlers are added once however many menus are registered.
                    FastReport.Utils.Config.PreviewSettings.PreviewOpened += PreviewSettings_PreviewOpened;
                    FastReport.Utils.Config.ReportSettings.ReportPrinted += ReportSettings_ReportPrinted;
                }

                /// <summary>
                /// Registers the print menu for one open document; docId is the database Id that is
                /// printed after the form saves successfully.
                /// </summary>
                public void RegisterMenu(BarSubItem bsi_Print, DocParams docParam, long docId)
                {
                    IsDocList = false;
                    this.docId = docId;
                    dpcode = docParam.DPCode;

                    LoadMenuPrintForm(bsi_Print, docParam);
                }
                /// <summary>
                /// Registers the print menu for a document list; the Ids come from the rows
                /// selected in view at click time.
                /// </summary>
                public void RegisterMenu(BarSubItem bsi_Print, DocParams docParam, ColumnView view)
                {
                    IsDocList = true;
                    this.view = view;
                    dpcode = docParam.DPCode;

                    LoadMenuPrintForm(bsi_Print, docParam);
                }

                /// <summary>
                /// Adds one button per active form stored for dpcode, in ItemNo order. The caption
                /// is the FormName, which the click handler passes on as the form to load, so it
                /// must equal the stored name; with no active form the submenu gets no buttons.
                /// </summary>
                void LoadMenuPrintForm(BarSubItem bsi_Print, DocParams docParam)
                {
                    BarManager barManager = bsi_Print.Manager;

                    string sql = "SELECT FormName FROM DOC_FX WHERE DPCode = '" + ToSqlText(dpcode) + "' AND Active = 'True' ORDER BY ItemNo";
                    DataTable tbl = PxBaseDoc.Data.GetDataTable(sql);
                    foreach (DataRow dr in tbl.Rows)
                    {
                        BarButtonItem bbi = new BarButtonItem(barManager, dr["FormName"].ToString());
                        bbi.ItemClick += new ItemClickEventHandler(bbi_Print_ItemClick);
                        bbi.ItemClickFireMode = BarItemEventFireMode.PostponedAsync;
                        bsi_Print.AddItem(bbi);
                    }

                }

                /// <summary>
                /// ป้องกันเครื่องหมาย ' ในข้อความที่ใช้ใน SQL
                /// </summary>
                static string ToSqlText(string value)
                {
                    // Null gives an empty string; every ' is doubled, so O'Neil becomes O''Neil
                    // and stays inside one SQL literal.
                    return value == null ? string.Empty : value.Replace("'", "''");
                }

                /// <summary>
                /// เก็บเฉพาะตัวเลข เครื่องหมาย , - และช่องว่าง ในรายการ Id ที่ใช้ใน SQL
                /// </summary>
                static string ToSqlIdList(string ids)
                {
                    StringBuilder sb = new StringBuilder();
                    if (ids != null)
                    {
                        foreach (char c in ids)
                        {
                            // Any other character is dropped: "5, 9" passes unchanged, "12a,3"
                            // becomes "12,3", and null gives an empty string.
                            if ((c >= '0' && c <= '9') || c == ',' || c == '-' || c == ' ')
                                sb.Append(c);
                        }
                    }
                    return sb.ToString();
                }

                #region Event Methoad

                /// <summary>
                /// Runs for every FastReport preview opened in the process. For a report whose
                /// Author reads "DocPrint,&lt;DPCode&gt;", with comma-separated Ids in Description,
                /// it checks whether any of those documents has reached its type's print limit. If
                /// so an administrator must confirm, and on refusal the preview keeps a button set
                /// without Print or Save and the method returns. Otherwise, and for any report with
                /// a non-empty Author, currentCopies is reset to 1.
                /// </summary>
                public static void PreviewSettings_PreviewOpened(object sender, EventArgs e)
                {
                    //ปรับ Button บน PreviewControl
                    PreviewControl previewControl = (PreviewControl)sender;
                    Report report = previewControl.Report;

                    if (report.ReportInfo.Author != string.Empty)
                    {

                        String[] arr = report.ReportInfo.Author.Split(',');

                        if (arr.Length > 0)
                        {
                            if (arr[0] == "DocPrint")
                            {
                                string pre_dpcode = arr[1];
                                DocParams pre_docParam = new DocParams(pre_dpcode);

                                string IDs = report.ReportInfo.Description;
                                // A row comes back when the type's DOC_DF.PrintCnt is above zero
                                // and the document's own PrintCnt has reached it; with a limit of
                                // 1 a document printed once matches, while a limit of 0 never
                                // matches.
                                string sql =
                                    "\r\n" +
                                    "                                    SELECT  1 FROM " + pre_docParam.TableName + " H, DOC_DF DF\r\n" +
                                    "                                    WHERE   H.DPCode = DF.DPCode AND DF.PrintCnt > 0 AND H.PrintCnt >= DF.PrintCnt AND \r\n" +
                                    "                                            H.Id IN (" + ToSqlIdList(IDs) + ") AND H.DPCode = '" + ToSqlText(pre_docParam.DPCode) + "'";

                                // Only whether a row exists matters, so the reader is closed at
                                // once.
                                System.Data.SqlClient.SqlDataReader dr_conf_data = PxBaseDoc.db.GetSqlDataReader(sql);
                                bool CONF_DATA = dr_conf_data.HasRows;
                                dr_conf_data.Close();

                                if (CONF_DATA)
                                {
                                    // A result of -1 is treated as a refusal by the administrator
                                    // check.
                                    int UserId = PxUser.GetAuthorizedUser(PxUser.Administrators.Id);

                                    if (UserId == -1)
                                    {
                                        //ไม่ผ่านการยืนยันสิทธิ์ ไม่ให้พิมพ์ซ้ำ
                                        previewControl.Buttons = PreviewButtons.Email | PreviewButtons.Find | PreviewButtons.Zoom | PreviewButtons.Outline | PreviewButtons.PageSetup |
                                            PreviewButtons.Watermark | PreviewButtons.Navigator | PreviewButtons.Close | PreviewButtons.Design;
                                        return;
                                    }
                                }

                            }

                            // Reset for each opened preview, so the first print from it is counted
                            // by ReportSettings_ReportPrinted.
                            currentCopies = 1;
                        }

                    }
                }

                /// <summary>
                /// Runs after any report is printed. For a DocPrint report printed while
                /// currentCopies is 1, it adds 1 to PrintCnt (null counts as 0) of each listed
                /// document of that code, then raises currentCopies so later prints from the same
                /// preview are not counted. Example: opening a preview sets 1, printing turns
                /// PrintCnt 0 into 1 and currentCopies into 2, and printing again updates nothing
                /// until another preview opens.
                /// </summary>
                public static void ReportSettings_ReportPrinted(object sender, EventArgs e)
                {

                    Report report = sender as Report;

                    if (report.ReportInfo.Author != string.Empty)
                    {

                        String[] arr = report.ReportInfo.Author.Split(',');

                        if (arr.Length > 0)
                        {
                            if (arr[0] == "DocPrint" && currentCopies == 1)
                            {
                                string dpcode = arr[1];
                                DocParams docParam = new DocParams(dpcode);


                                string IDs = report.ReportInfo.Description;
                                string sql =
                                    "\r\n" +
                                    "                                    UPDATE  " + docParam.TableName + " SET PrintCnt = ISNULL(H.PrintCnt,0) + 1\r\n" +
                                    "                                    FROM    " + docParam.TableName + " H   \r\n" +
                                    "                                    WHERE   H.Id IN (" + ToSqlIdList(IDs) + ") AND H.DPCode = '" + ToSqlText(docParam.DPCode) + "'";

                                // ExecQuery returns a PxErrorMsg when the update fails, and it is
                                // shown to the user; currentCopies is raised either way.
                                PxErrorMsg Error = PxBaseDoc.db.ExecQuery(sql);
                                if (Error != null)
                                {
                                    Error.ShowError();
                                }

                                currentCopies += 1;
                            }
                        }
                    }

                }
                #endregion


                /// <summary>
                /// Handles a click on one form button. It checks the current user's print right for
                /// the document type, then either saves the host form and previews the single
                /// document, or previews all selected list rows in one report. Author and
                /// Description are filled so the static preview and print handlers can apply the
                /// reprint limit and the print count.
                /// </summary>
                void bbi_Print_ItemClick(object sender, ItemClickEventArgs e)
                {
                    // A new DocParams is built from the stored code on each click, so the type
                    // used for the rights check is the registered one.
                    DocParams docParam = new DocParams(dpcode);

                    string doctype = docParam.DocType;

                    bool inValid = false;

                    //Check user rights printing

                    if (doctype == DocTypes.AP_AE)
                    {
                        PxBaseDocAP_AE.UserRights userRight = new PxBaseDocAP_AE.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AP_OE)
                    {
                        PxBaseDocAP_OE.UserRights userRight = new PxBaseDocAP_OE.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAP_OE.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AP_PR)
                    {
                        PxBaseDocAP_PR.UserRights userRight = new PxBaseDocAP_PR.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAP_PR.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AP_PO)
                    {
                        PxBaseDocAP_PO.UserRights userRight = new PxBaseDocAP_PO.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AP_HP)
                    {
                        PxBaseDocAP_HP.UserRights userRight = new PxBaseDocAP_HP.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AP_CP)
                    {
                        PxBaseDocAP_CP.UserRights userRight = new PxBaseDocAP_CP.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AP_GR)
                    {
                        PxBaseDocAP_GR.UserRights userRight = new PxBaseDocAP_GR.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AP_BR)
                    {
                        PxBaseDocAP_BR.UserRights userRight = new PxBaseDocAP_BR.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAP_BR.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AP_PS)
                    {
                        PxBaseDocAP_PS.UserRights userRight = new PxBaseDocAP_PS.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAP_PS.UserRights.ActionValue.Print);
                    }


                    // A new chain starts here and another at ST_SC; each sets inValid only when
                    // doctype matches one of its own types.
                    if (doctype == DocTypes.AR_AI)
                    {
                        PxBaseDocAR_AI.UserRights userRight = new PxBaseDocAR_AI.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAR_AI.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AR_OI)
                    {
                        PxBaseDocAR_OI.UserRights userRight = new PxBaseDocAR_OI.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AR_QT)
                    {
                        PxBaseDocAR_QT.UserRights userRight = new PxBaseDocAR_QT.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AR_SO)
                    {
                        PxBaseDocAR_SO.UserRights userRight = new PxBaseDocAR_SO.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAR_SO.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AR_HS)
                    {
                        PxBaseDocAR_HS.UserRights userRight = new PxBaseDocAR_HS.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAR_HS.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AR_DR)
                    {
                        PxBaseDocAR_DR.UserRights userRight = new PxBaseDocAR_DR.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AR_SR)
                    {
                        PxBaseDocAR_SR.UserRights userRight = new PxBaseDocAR_SR.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAR_SR.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AR_BI)
                    {
                        PxBaseDocAR_BI.UserRights userRight = new PxBaseDocAR_BI.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAR_BI.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.AR_RE)
                    {
                        PxBaseDocAR_RE.UserRights userRight = new PxBaseDocAR_RE.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocAR_RE.UserRights.ActionValue.Print);
                    }


                    if (doctype == DocTypes.ST_SC)
                    {
                        PxBaseDocST_SC.UserRights userRight = new PxBaseDocST_SC.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.ST_AJ)
                    {
                        PxBaseDocST_AJ.UserRights userRight = new PxBaseDocST_AJ.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.ST_CJ)
                    {
                        PxBaseDocST_CJ.UserRights userRight = new PxBaseDocST_CJ.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.ST_TI)
                    {
                        PxBaseDocST_TI.UserRights userRight = new PxBaseDocST_TI.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocST_TI.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.ST_TO)
                    {
                        PxBaseDocST_TO.UserRights userRight = new PxBaseDocST_TO.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocST_TO.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.ST_SW)
                    {
                        PxBaseDocST_SW.UserRights userRight = new PxBaseDocST_SW.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocST_SW.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.ST_XI)
                    {
                        PxBaseDocST_XI.UserRights userRight = new PxBaseDocST_XI.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.ST_XO)
                    {
                        PxBaseDocST_XO.UserRights userRight = new PxBaseDocST_XO.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocST_XO.UserRights.ActionValue.Print);
                    }
                    else if (doctype == DocTypes.ST_RO)
                    {
                        PxBaseDocST_RO.UserRights userRight = new PxBaseDocST_RO.UserRights();
                        inValid = !userRight.CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.Print);
                    }


                    // A type named in none of the three chains leaves inValid false and is printed
                    // without a rights check.
                    if (inValid)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }

                    if (IsDocList == false)
                    {
                        // The host form's public Save method, found by reflection, runs first,
                        // because the report reads the document from the database by Id; the form
                        // must have one public parameterless Save returning bool, and a false
                        // result stops printing.
                        Form frm = e.Item.Manager.Form.FindForm();
                        MethodInfo mi = frm.GetType().GetMethod("Save");
                        //คืน True , False
                        Object result = mi.Invoke(frm, null);
                        if (result.Equals(false))
                        {
                            return;
                        }

                        // The criteria selects the single document, as in "H.Id = 42", and the
                        // clicked button's caption names the form.
                        Report report = new Printing().PreparePrintDoc(docParam, e.Item.Caption, "H.Id = " + docId);

                        frmPreviewDoc previewDoc = new frmPreviewDoc();

                        // The preview form's control becomes the report's preview, and it is the
                        // sender the static PreviewOpened handler receives.
                        report.Preview = previewDoc.previewControl;

                        // The marker the static handlers split on ',' to find "DocPrint" and the
                        // document code; Description holds the Id list.
                        report.ReportInfo.Author = "DocPrint," + docParam.DPCode;
                        report.ReportInfo.Description = docId.ToString();

                        try
                        {
                            // Only when the click carries no link are auto-shrink settings cleared
                            // and the report prepared ahead of Show; otherwise Show prepares the
                            // report itself.
                            if (e.Link == null)
                            {
                                PxBaseDoc.Printing.ClearAutoShrink(report.Report.ChildObjects);
                                report.Prepare();
                            }
                            previewDoc.barItem = e.Item;
                            previewDoc.Show();
                            report.Show();
                        }
                        catch { }
                    }
                    else
                    {
                        // Each selected row adds ", <Id>". Remove then drops the leading
                        // separator, so rows 5 and 9 become "5, 9". If no rows are selected, the
                        // string is empty and nothing is printed.
                        string IDs = string.Empty;
                        foreach (int i in view.GetSelectedRows())
                        {
                            IDs += ", " + PxConvert.ToInt64(view.GetRowCellValue(i, "Id"));
                        }
                        if (IDs.Length == 0)
                        {
                            return;
                        }
                        IDs = IDs.Remove(0, 2);

                        // The criteria becomes, for example, "H.Id IN (5, 9)", so all selected
                        // documents print in one report.
                        Report report = new Printing().PreparePrintDoc(docParam, e.Item.Caption, "H.Id IN (" + IDs + ")");

                        frmPreviewDoc previewDoc = new frmPreviewDoc();

                        report.Preview = previewDoc.previewControl;

                        report.ReportInfo.Author = "DocPrint," + docParam.DPCode;
                        // The same "5, 9" text is read back by the static handlers and passed
                        // through ToSqlIdList, which leaves it unchanged.
                        report.ReportInfo.Description = IDs;

                        // Same preparation rule as the single-document path: only a click without
                        // a link prepares the report here.
                        if (e.Link == null)
                        {
                            PxBaseDoc.Printing.ClearAutoShrink(report.Report.ChildObjects);
                            report.Prepare();
                        }
                        previewDoc.barItem = e.Item;
                        previewDoc.Show();
                        report.Show();
                    }

                }
            }
            #endregion


        }

        #region  DocItemsSerialNumber // ใช้ รับเอกสาร บันทึกเลขที่ขาย เอกสารย่อย

        /// <summary>
        /// ใช้ รับเอกสาร บันทึกเลขที่ขาย เอกสารย่อย
        /// </summary>
        public partial class DocItemsSerialNumber
        {
            PxGridView view;

            /// <summary>
            /// A class used for providing data about an SN Barcode scan event.
            /// </summary>
            public class OpenItemsSNEventArgs : EventArgs
            {
                /// <summary>
                /// The Barcode model number.
                /// </summary>
                public String SNModelNumber;

                /// <summary>
                /// The Barcode serial number.
                /// </summary>
                public String SNSerialNumber;

                /// <summary>
                /// How the serial-number dialog was closed.
                /// </summary>
                public System.Windows.Forms.DialogResult DialogResult;

                /// <summary>
                /// Carries only how the dialog closed; SNModelNumber and SNSerialNumber stay null.
                /// </summary>
                public OpenItemsSNEventArgs(System.Windows.Forms.DialogResult dialogResult)
                {
                    DialogResult = dialogResult;
                }

                /// <summary>
                /// Initialises a new OpenItemsSNEventArgs instance.
                /// </summary>
                /// <param name="barcode"></param>
                public OpenItemsSNEventArgs(string barcode)
                {
                    // The first eight characters are the model and the rest the serial:
                    // "ABCD1234XYZ" gives "ABCD1234" and "XYZ", exactly eight characters give an
                    // empty serial, and fewer than eight make Substring throw
                    // ArgumentOutOfRangeException. DialogResult stays None.
                    this.SNModelNumber = barcode.Substring(0, 8);
                    this.SNSerialNumber = barcode.Substring(8);
                }
            }

            /// <summary>
            /// Represents the method that will handle the AfterOpenItemsSN event of the DocItemsSerialNumber class.
            /// </summary>
            public delegate void OpenItemsSNEventHandler(object sender, OpenItemsSNEventArgs e);

            /// <summary>
            /// Occurs when the a barcode (SNModelNumber) is read by the listview,
            /// and the matching Product_Code row is focus.
            /// </summary>
            public event OpenItemsSNEventHandler AfterOpenItemsSN;

            /// <summary>
            /// Raises AfterOpenItemsSN with this instance as sender; with no subscriber nothing
            /// happens.
            /// </summary>
            protected virtual void OnOpenItemsSNEventHandler(OpenItemsSNEventArgs e)
            {

                // Event will be null if there are no subscribers.
                if (AfterOpenItemsSN != null)
                {
                    AfterOpenItemsSN(this, e);
                }
            }

            /// <summary>
            /// ใช้อ่าน SNCode จาก SN_ACC สำหรับนำสินค้ามาขาย
            /// </summary>
            /// <param name="mp_id"></param>
            /// <param name="sncodes"></param>
            /// <returns></returns>
            public static DataTable ReadStockSN(int mp_id, string[] sncodes)
            {
                // sncodes must not be null. An empty array returns null rather than an empty
                // table, so callers have to test for null; otherwise the SN_ACC rows of the
                // product whose SNCode is listed and whose Onhand equals 1 are returned, and codes
                // not on hand are simply missing.
                if (sncodes.Length > 0)
                {
                    // mp_id is an int and is written as digits, while the codes pass through
                    // ToSqlTextList.
                    string sql =
                    "\r\n" +
                    "                    SELECT * FROM SN_ACC WHERE MP_Id = " + mp_id + " AND SNCode IN (" + ToSqlTextList(sncodes) + ") AND Onhand = 1";

                    return PxBaseDoc.Data.GetDataTable(sql);
                }
                return null;
            }

            /// <summary>
            /// รวมรายการข้อความเป็น N'..',N'..' โดยป้องกันเครื่องหมาย ' สำหรับใช้ใน SQL
            /// </summary>
            private static string ToSqlTextList(string[] values)
            {
                // Builds nvarchar literals: ["A1", "B'2", null] becomes N'A1',N'B''2',N'' and an
                // empty array gives an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (string v in values)
                {
                    // A comma goes before every value except the first.
                    if (sb.Length > 0)
                        sb.Append(",");
                    sb.Append("N'").Append(v == null ? string.Empty : v.Replace("'", "''")).Append("'");
                }
                return sb.ToString();
            }


            /// <summary>
            /// Returns true at the first row whose ControlSN converts to true through
            /// PxConvert.ToBoolean, and false for an empty table or when no row does; the table
            /// must have a ControlSN column.
            /// </summary>
            public static bool HasControlSNItems(DataTable iTable)
            {

                bool hasRow = false;

                foreach (DataRow dr in iTable.Rows)
                {
                    if (PxConvert.ToBoolean(dr["ControlSN"]))
                    {
                        hasRow = true;
                        break;
                    }
                }

                return hasRow;
            }
        }
        #endregion

    }
}
