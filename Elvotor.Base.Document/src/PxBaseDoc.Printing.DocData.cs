/*
 * Supplies the data side of document printing. Static helpers build a DevExpress combo editor that
 * shows a credit flag, and static fields hold state shared by every PxBaseDoc. The nested Printing
 * class prepares data for FastReport reports. SetThaiAliasFieldName gives report columns Thai
 * display names chosen by data member and document type, and drops every column it has no name
 * for. InitSQLString fills instance fields with T-SQL select-list fragments and LEFT JOIN clauses
 * that other query builders join together, so it must run before those fields are read.
 * GetReportStringFromFX loads a stored report layout, and GetDataTableCompanyAddress fetches the
 * company header row for a branch.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using System.Windows.Forms;
using Elvotor.Forms;
using FastReport;

namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc
    {
        /// <summary>
        /// Creates a new repository item on each call and copies the two credit items into its
        /// Items collection, so editors that use the result do not share one item list.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_IsCredit()
        {
            RepositoryItemImageComboBox repositoryItem = new RepositoryItemImageComboBox();
            repositoryItem.Items.Assign(GetImageComboBoxItemCollection_IsCredit());
            return repositoryItem;
        }

        /// <summary>
        /// Builds the items inside a temporary repository item and returns only its Items
        /// collection. A cell bound to a bool then shows "Cr." for true and nothing for false.
        /// ImageIndex -1 means neither item shows an image.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_IsCredit()
        {
            ImageComboBoxItem itemCredit = new ImageComboBoxItem();
            ImageComboBoxItem itemNotCredit = new ImageComboBoxItem();

            itemCredit.Value = true;
            itemCredit.ImageIndex = -1;
            itemCredit.Description = "Cr.";

            itemNotCredit.Value = false;
            itemNotCredit.ImageIndex = -1;
            itemNotCredit.Description = "";

            RepositoryItemImageComboBox repositoryItem = new RepositoryItemImageComboBox();
            repositoryItem.Items.AddRange(new ImageComboBoxItem[] { itemCredit, itemNotCredit });
            return repositoryItem.Items;
        }

        private static string profileSection = "PxBaseDoc";

        /// <summary>
        /// Static, so a single value is shared by all PxBaseDoc code rather than kept per instance.
        /// </summary>
        static System.Windows.Forms.Form formSetting = null;

        /// <summary>
        /// One shared Random instance, so calls that follow each other closely do not each seed a
        /// new generator from nearly the same clock value.
        /// </summary>
        static Random random = new Random();

        /// <summary>
        /// Filled once, when the PxBaseDoc type's static fields are initialised, from the branch
        /// list with all views. Branches added or changed later do not appear here unless the field
        /// is reassigned.
        /// </summary>
        public static System.Data.DataTable TableMAS_BH = Base.Master.PxBaseMas.Company.Branch.GetDataTable(Base.Master.PxBaseMas.Company.Branch.ActiveViews.All);

        public static int ActionLogEditStatusCodeValue = 88;
        public static int ActionLogRestoreStatusCodeValue = 99;

        /// <summary>
        /// Static, so this single PxCollection is shared across all uses of the type.
        /// </summary>
        private static PxCollection collection = new PxCollection();

        public partial class Printing
        {
            /// <summary>
            /// SELECT-list fragments for header-level lookups. Each stays null until InitSQLString
            /// assigns it.
            /// </summary>
            private string BH_DATA; 
            private string BH_TR_DATA;
            private string ST_DATA;
            private string ST_PX_DATA;
            private string SP_DATA;
            private string CT_DATA;
            private string CT_DATA_POS;
            private string UM_DATA;

            /// <summary>
            /// LEFT JOIN clauses. Those built on H join from the document header alias, and JOIN_MP
            /// through JOIN_UM join from the item alias I. The query that uses them must define
            /// both aliases.
            /// </summary>
            private string JOIN_BH;
            private string JOIN_BH_TR;
            private string JOIN_SP;
            private string JOIN_SP_BH;
            private string JOIN_ST;
            private string JOIN_ST_PX;
            private string JOIN_CT;
            private string JOIN_PY_TERM;
            private string JOIN_MP; 
            private string JOIN_BC;
            private string JOIN_WH;
            private string JOIN_WH_TR;
            private string JOIN_UM;

            /// <summary>
            /// Maps each wanted column name to a Thai alias in a Hashtable, then walks the columns
            /// of the report data source named by dataMember. Matched columns get the alias as
            /// their display name, and unmatched ones are removed from the data source. If
            /// dataMember matches none of the three known names and doctype does not start with
            /// "ST_", the table stays empty and every column is removed. Hashtable.Add throws on a
            /// repeated key, so a new entry must not repeat a name already added in the same path.
            /// </summary>
            public void SetThaiAliasFieldName(Report report, string doctype, string dataMember)
            {
                System.Collections.Hashtable hashColList = new System.Collections.Hashtable();

                // Names are gathered here and removed after the walk, because removing items from
                // Columns while enumerating it would break the foreach.
                List<string> listRemoveColList = new List<string>();

                // Company data member. It matches no later branch, so only these names, plus the
                // ST_ names further down, survive.
                if (dataMember == "บริษัท")
                {
                    hashColList.Add("BHName", "ชื่อบริษัท");
                    hashColList.Add("Logo", "โลโก้");
                    hashColList.Add("Addr1", "ที่อยู่ 1");
                    hashColList.Add("Addr2", "ที่อยู่ 2");
                    hashColList.Add("Addr3", "ที่อยู่ 3");
                    hashColList.Add("Addr2_3", "ที่อยู่ 2+3");
                    hashColList.Add("Phone_Fax", "โทรศัพท์");
                    hashColList.Add("TaxId", "เลขประจำตัวผู้เสียภาษี");
                }


                // Header data member. Columns that both AP and AR documents can carry are all
                // listed, and a column is kept only if the data source actually contains it.
                if (dataMember == "เอกสาร")
                {
                    hashColList.Add("DocNo", "DocNo");
                    hashColList.Add("DocDate", "วันที่เอกสาร");
                    hashColList.Add("DocStatus", "สถานะเอกสาร");
                    hashColList.Add("Remark", "หมายเหตุ");

                    hashColList.Add("BHCode", "รหัสหน้าร้าน");
                    hashColList.Add("BHName", "ชื่อหน้าร้าน");

                    hashColList.Add("WHCode", "รหัสคลัง");
                    hashColList.Add("WHName", "ชื่อคลัง");

                    hashColList.Add("SPCode", "รหัสผู้จำหน่าย");
                    hashColList.Add("SPName", "ชื่อผู้จำหน่าย");
                    hashColList.Add("SP_Addr1", "ผู้จำหน่าย-ที่อยู่ 1");
                    hashColList.Add("SP_Addr2", "ผู้จำหน่าย-ที่อยู่ 2");
                    hashColList.Add("SP_Addr3", "ผู้จำหน่าย-ที่อยู่ 3");
                    hashColList.Add("SP_Addr2_3", "ผู้จำหน่าย-ที่อยู่ 2+3");
                    hashColList.Add("SP_Phone_Fax", "ผู้จำหน่าย-โทรศัพท์");

                    hashColList.Add("BillNo", "ผู้จำหน่าย-บิลเลขที่");
                    hashColList.Add("BillDate", "ผู้จำหน่าย-บิลลงวันที่");

                    hashColList.Add("STCode", "รหัสพนักงาน");
                    hashColList.Add("STName", "ชื่อพนักงาน");

                    hashColList.Add("CTCode", "รหัสลูกค้า");
                    hashColList.Add("CT_Company", "ชื่อลูกค้า");
                    hashColList.Add("CT_ContactName", "ลูกค้า-ถึง");
                    hashColList.Add("CT_Addr_Row1", "ลูกค้า-ที่อยู่ 1");
                    hashColList.Add("CT_Addr_Row2", "ลูกค้า-ที่อยู่ 2");
                    hashColList.Add("CT_Addr_Province", "ลูกค้า-ที่อยู่ 3");
                    hashColList.Add("CT_Addr_Row2_3", "ลูกค้า-ที่อยู่ 2+3");
                    hashColList.Add("CT_Bill_PhoneNo", "ลูกค้า-โทรศัพท์");

                    hashColList.Add("PriceVU", "กำหนดยืนราคา");

                    hashColList.Add("DueDate", "วันที่ครบกำหนด");

                    hashColList.Add("Payment", "เงื่อนไขการชำระเงิน");
                    hashColList.Add("PaymentDate", "กำหนดชำระเงิน");
                    hashColList.Add("CreditTerm", "เครดิต");

                    hashColList.Add("ShipTo", "สถานที่ส่งของ");
                    hashColList.Add("ShipDate", "กำหนดส่งของ");

                    hashColList.Add("PayDate", "วันที่ชำระ");
                    hashColList.Add("PayAmount", "ยอดชำระ");
                    hashColList.Add("PY_Amount", "ชำระแล้ว");

                    hashColList.Add("RevDate", "วันที่ชำระ");
                    hashColList.Add("RevAmount", "ยอดชำระ");
                    hashColList.Add("RV_Amount", "ชำระแล้ว");
                    hashColList.Add("RM_Amount", "คงค้าง");

                    
                    hashColList.Add("VatType", "ประเภทราคา");
                    hashColList.Add("VatRate", "อัตราภาษีมูลค่าเพิ่ม");
                    
                    hashColList.Add("Qty", "จำนวน");
                    hashColList.Add("Subtotal", "ยอดรวม");

	                hashColList.Add("AE_DocNo", "เลขที่ใบจ่ายมัดจำ");
	                hashColList.Add("AE_Amount", "ยอดตัดเงินมัดจำ");

	                hashColList.Add("AI_DocNo", "เลขที่ใบรับมัดจำ");
	                hashColList.Add("AI_Amount", "ยอดตัดเงินมัดจำ");

                    hashColList.Add("DiscountStr", "ส่วนลด");
                    hashColList.Add("DiscountAmt", "ยอดส่วนลด");

                    hashColList.Add("Total_Vat", "มูลค่าสินค้าคิดภาษี");
                    hashColList.Add("VatAmt", "ภาษี");

                    hashColList.Add("Net", "ยอดสุทธิ");
                    hashColList.Add("NetText_TH", "ยอดสุทธิ (ตัวอักษร)");
                    hashColList.Add("NetText_EN", "ยอดสุทธิ (ตัวอักษร)");

                    hashColList.Add("Val", "มูลค่าสินค้า");

                    // The label for Total depends on the document type. Stock documents label it
                    // as an amount, the listed AP/AR types also get AfterDisc, and all other types
                    // label Total as the value after discount.
                    if (doctype.StartsWith("ST_"))
                    {
                        hashColList.Add("Total", "จำนวนเงิน");
                    }
                    else if (doctype == "AP_HP"  //  ตัดมัดจำ ภาพรวม
                          || doctype == "AP_RR"  //  ตัดลดหนี้ซื้อ ภาพรวม
                          || doctype == "AP_OE"  //  ค่าใช้จ่ายอื่นๆ ภาพรวม
                          || doctype == "AR_HS"  //  ตัดมัดจำ ภาพรวม
                          || doctype == "AR_IV"  //  ใบส่งสินค้าชั่วคราว ภาพรวม
                          || doctype == "AR_OI"  //  รายรับอื่นๆ ภาพรวม 
                          )
                    {
                        hashColList.Add("AfterDisc", "ยอดหลังหักส่วนลด");
                        // Total has not been added on this path, so assigning through the indexer
                        // adds it here rather than overwriting an entry.
                        hashColList["Total"] = "ยอดหลังหักส่วนลดและมัดจำ";
                    }
                    else
                    {
                        hashColList.Add("Total", "ยอดหลังหักส่วนลด");
                    }
                                        
                    // Both the AP_ and AR_ reference columns are added. For a given report only
                    // the pair present in its data source is kept, and the other pair is ignored.
                    if (doctype == "AP_CP" // ใบส่งคืนสินค้า
                        || doctype == "AP_GR"  // ตัดหนี้สินค้า
                        /* FOR AR */
                        || doctype == "AR_DR"  // ใบคืนสิค้า
                        || doctype == "AR_SR") // ลดหนี้ขาย
                    {
                        hashColList.Add("AP_DocNo", "อ้างถึงใบกำกับภาษี");
                        hashColList.Add("AP_RMValue", "มูลค่าตามใบกำกับภาษีเดิม");
                        hashColList.Add("AR_DocNo", "อ้างถึงใบกำกับภาษี");
                        hashColList.Add("AR_RMValue", "มูลค่าตามใบกำกับภาษีเดิม");
                        hashColList.Add("RightAmt", "มูลค่าที่ถูกต้อง");
                        hashColList.Add("DifAmt", "ผลต่าง");
                    }


                    /* For AR POS */

                    hashColList.Add("TMCode", "จุดขาย");
                    // These POS and credit-note names are added for every document type when the
                    // data member is the header.
                    hashColList.Add("AbbNo", "เลขที่บิล");
                    hashColList.Add("AbbDate", "วันที่เอกสาร");
                    hashColList.Add("CashierName", "ชื่อแคชเชียร์");

                    hashColList.Add("RoundAmt", "ยอดปัดเศษสตางค์");

                    hashColList.Add("CN_IV_DocNo", "ใบลดหนี้-อ้างถึงใบกำกับเดิม");
                    hashColList.Add("CN_IV_RmValue", "ใบลดหนี้-ยอดตามใบกำกับเดิม");
                    hashColList.Add("CN_RightAmt", "ใบลดหนี้-ยอดที่ถูกต้อง");
                    hashColList.Add("CN_DifAmt", "ใบลดหนี้-ผลต่าง");
                }
                else if (dataMember == "รายการ")
                {
                    // Item-row data member.
                    hashColList.Add("DocNo", "DocNo");
                    hashColList.Add("ItemNo", "ลำดับที่");
                    hashColList.Add("MPCode", "รหัสสินค้า");
                    hashColList.Add("BCCode", "บาร์โค้ด");
                    hashColList.Add("FullName", "ชื่อสินค้า");
                    hashColList.Add("Picture", "ภาพสินค้า");
                    hashColList.Add("Remark", "รายละเอียด");                    
                    
                    hashColList.Add("SalePrice", "ราคาขาย");
                    hashColList.Add("PurcPrice", "ราคาซื้อ");
                    hashColList.Add("CostPrice", "ราคาทุน");

                    hashColList.Add("WHCode", "รหัสคลัง");
                    hashColList.Add("WHName", "ชื่อคลัง");

                    hashColList.Add("Vatable", "คิดภาษี");

                    hashColList.Add("UMName", "หน่วยนับ");
                    hashColList.Add("UMRatio", "หน่วยบรรจุ");

                    hashColList.Add("Qty", "จำนวน");
                    hashColList.Add("DiscountStr", "ส่วนลด");
                    hashColList.Add("DiscountAmt", "ยอดส่วนลด");
                    hashColList.Add("Total", "จำนวนเงิน");
                    hashColList.Add("SNList", "ซีเรียลนัมเบอร์");
                    hashColList.Add("GReturn", "คืนสินค้า");

                    // Billing and payment documents list other documents as their rows, so the
                    // reference, paid and remaining amount columns are added only for these types.
                    if (doctype == "AP_BR" /* ส่งคืนใบรับวางบิล */
                    || doctype == "AP_PS" /* ส่งคืนรับชำระหนี้ */
                    
                    /* For AR */
                    || doctype == "AR_BI" /* ใบวางบิล */
                    || doctype == "AR_RE") // รับชำระหนี้
                    {
                        hashColList.Add("AP_DocNo", "เลขที่เอกสาร");
                        hashColList.Add("AP_DocDate", "วันที่");
                        hashColList.Add("AP_BillNo", "เลขที่บิล");
                        hashColList.Add("BR_DocNo", "เลขที่ใบรับวางบิล");
                        hashColList.Add("PY_Amount", "ยอดชำระแล้ว");
                        hashColList.Add("PayAmount", "ยอดจ่าย");

                        hashColList.Add("AR_DocNo", "เลขที่เอกสาร");
                        hashColList.Add("AR_DocDate", "วันที่");
                        hashColList.Add("AR_DueDate", "ครบกำหนด");
                        hashColList.Add("BI_DocNo", "เลขที่ใบวางบิล");
                        hashColList.Add("RV_Amount", "ยอดชำระแล้ว");
                        hashColList.Add("RevAmount", "ยอดชำระ");
                        hashColList.Add("Net", "ยอดสุทธิ");
                        hashColList.Add("RM_Amount", "ยอดค้างชำระ");
                    }

                    hashColList.Add("Price", "ราคา");
                }

                // Applies to any data member, including the company one, whenever doctype starts
                // with "ST_". A null doctype throws here and also at the earlier StartsWith check.
                if (doctype.StartsWith("ST_"))
                {
                    hashColList.Add("Qty_SC", "จำนวนนับได้");
                    hashColList.Add("Total_SC", "มูลค่านับได้");

                    hashColList.Add("BHCode_TR", "รหัสหน้าร้านที่โอน");
                    hashColList.Add("BHName_TR", "ชื่อหน้าร้านที่โอน");

                    hashColList.Add("WHCode_TR", "รหัสคลังที่โอน");
                    hashColList.Add("WHName_TR", "ชื่อคลังที่โอน");                    
                }

                // GetDataSource returns a data source object, which is cast to Column to reach its
                // child Columns. Name matching uses the Hashtable's default comparison, which is
                // case-sensitive.
                foreach (FastReport.Data.Column col in ((FastReport.Data.Column)(report.GetDataSource(dataMember))).Columns)
                {
                    if (hashColList.ContainsKey(col.Name))
                    {
                        col.Alias = hashColList[col.Name].ToString();
                    }
                    else
                    {
                        listRemoveColList.Add(col.Name);
                    }
                }

                foreach (string colName in listRemoveColList)
                {
                    // Each removal looks the column up again by name, so the removals do not
                    // depend on column positions that change as items are taken out.
                    FastReport.Data.Column removeColumn = ((FastReport.Data.Column)(report.GetDataSource(dataMember))).Columns.FindByName(colName);
                    ((FastReport.Data.Column)(report.GetDataSource(dataMember))).Columns.Remove(removeColumn);
                }
            }

            /// <summary>
            /// Returns a T-SQL expression, not a value. It puts the Thai word for province before
            /// the field unless the text starts with one of the two Bangkok spellings or with two
            /// characters in the [a-Z] range. A Thai province name gets the prefix, while "Chiang
            /// Mai" or a Bangkok entry does not. If the field is NULL, the concatenation yields
            /// NULL, which is why callers wrap the expression in ISNULL.
            /// </summary>
            private string AddProvinceText(string fieldName)
            {
                return " CASE WHEN " + fieldName + " LIKE 'กรุงเทพ%' OR " +
                                        fieldName + " LIKE 'กทม%' OR " +
                                        fieldName + " LIKE '[a-Z][a-Z]%' THEN '' "+
                                        "ELSE 'จังหวัด' END + " + fieldName;
            }

            /// <summary>
            /// Doubles each single quote so the value can sit inside a quoted SQL literal, for
            /// example O'Neil becomes O''Neil. A null value becomes an empty string, so the query
            /// then matches an empty code.
            /// </summary>
            private static string EscapeSqlValue(string value)
            {
                return value == null ? string.Empty : value.Replace("'", "''");
            }

            /// <summary>
            /// Reads the FormData text of a DOC_FX row for the given code and returns null when no
            /// row matches. When formName is null or empty it takes the first row for the code. The
            /// query has no ORDER BY, so which row comes first is left to the database. When a form
            /// name is given, the first of the matching rows is used.
            /// </summary>
            private string GetReportStringFromFX(string dpcode, string formName)
            {
                string commandText = "";

                if (formName == string.Empty || formName == null)
                {
                    commandText = "SELECT TOP 1 * FROM DOC_FX WHERE (DPCode = '" + EscapeSqlValue(dpcode) + "')";
                }
                else
                {
                    commandText = "SELECT * FROM DOC_FX WHERE (DPCode = '" + EscapeSqlValue(dpcode) + "') AND (FormName = '" + EscapeSqlValue(formName) + "')";
                }

                System.Data.DataTable dt = PxBaseDoc.Data.GetDataTable(commandText, "DOC_FX");

                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["FormData"].ToString();
                }
                else
                {
                    return null;
                }
                
            }

            /// <summary>
            /// Only assigns strings and runs no query. The field aliases set here, such as
            /// Branch_Code or Customer_Addr3, become the column names that reports bind to.
            /// </summary>
            private void InitSQLString()
            {
/* Join Table Fields Data */
BH_DATA = 
@" 
                                BH.BHCode       Branch_Code, 
                                BH.TaxId        Branch_TaxId, 
                                BH.BranchNo     Branch_BranchNo,
                                
                                BH.TFullName    Branch_FullName_TH,
                                BH.TBHName      Branch_ShortName_TH,                               
                                BH.TAddr_Row1   Branch_Addr1_TH, 
                                BH.TAddr_Row2   Branch_Addr2_TH, 
                                
                                " + AddProvinceText("BH.TAddr_Province") + "+'  '+BH.Addr_ZipCode  Branch_Addr3_TH, \r\n" + @"
                                LTRIM(ISNULL(BH.TAddr_Row2,'')+'  '+ISNULL(" + AddProvinceText("BH.TAddr_Province") + ",'')+'  '+ISNULL(BH.Addr_ZipCode,'')) Branch_Addr2_3_TH, \r\n" + @"
                                BH.EFullName    Branch_FullName_EN,
                                BH.EBHName      Branch_ShortName_EN,                               
                                BH.EAddr_Row1   Branch_Addr1_EN, 
                                BH.EAddr_Row2   Branch_Addr2_EN, " + "\r\n" + @"
                                BH.EAddr_Province+'  '+BH.Addr_ZipCode  Branch_Addr3_EN, " + "\r\n" + @"
                                LTRIM(ISNULL(BH.EAddr_Row2,'')+'  '+ISNULL(BH.EAddr_Province,'')+'  '+ISNULL(BH.Addr_ZipCode,'')) Branch_Addr2_3_EN, " + "\r\n" + @"
                                LTRIM(ISNULL('Tel: '+BH.Phone,'')+'  '+ISNULL('Fax: '+BH.Fax,'')) Branch_Phone_Fax 
                                ";
// Same layout as BH_DATA, but read from the transfer-target branch through the BH_TR alias.
BH_TR_DATA = 
@" 
                                BH_TR.BHCode       Branch_To_Code, 
                                BH_TR.TaxId        Branch_To_TaxId, 
                                
                                BH_TR.TFullName    Branch_To_FullName_TH,
                                BH_TR.TBHName      Branch_To_ShortName_TH,                               
                                BH_TR.TAddr_Row1   Branch_To_Addr1_TH, 
                                BH_TR.TAddr_Row2   Branch_To_Addr2_TH, " + @"
 
                                 " + AddProvinceText("BH_TR.TAddr_Province") + "+'  '+BH_TR.Addr_ZipCode Branch_To_Addr3_TH, \r\n" + @"
                                LTRIM(ISNULL(BH_TR.TAddr_Row2,'')+'  '+ISNULL( " + AddProvinceText("BH_TR.TAddr_Province") + ",'')+'  '+ISNULL(BH_TR.Addr_ZipCode,'')) Branch_To_Addr2_3_TH, \r\n" +
                                 
                                @"BH_TR.EFullName    Branch_To_FullName_EN,
                                BH_TR.EBHName      Branch_To_ShortName_EN,                               
                                BH_TR.EAddr_Row1   Branch_To_Addr1_EN, 
                                BH_TR.EAddr_Row2   Branch_To_Addr2_EN, 
                                BH_TR.EAddr_Province+'  '+BH_TR.Addr_ZipCode  Branch_To_Addr3_EN, 
                                LTRIM(ISNULL(BH_TR.EAddr_Row2,'')+'  '+ISNULL(BH_TR.EAddr_Province,'')+'  '+ISNULL(BH_TR.Addr_ZipCode,'')) Branch_To_Addr2_3_EN, " + "\r\n" + @"
                                LTRIM(ISNULL('Tel: '+BH_TR.Phone,'')+'  '+ISNULL('Fax: '+BH_TR.Fax,'')) Branch_To_Phone_Fax 
                                ";

// Name columns of the employee joined through JOIN_ST.
ST_DATA = 
@" 
                                ST.STCode       Employee_Code, 

                                ST.TFullName    Employee_FullName_TH,
                                ST.TSTName      Employee_ShortName_TH,

                                ST.EFullName    Employee_FullName_EN,
                                ST.ESTName      Employee_ShortName_EN 
                                ";
// Needs JOIN_ST_PX in the same query, because the ST_PX alias is defined there.
ST_PX_DATA = 
@" 
                                ST_PX.Signature Employee_Signature, 
                                ST_PX.Picture   Employee_Picture
                                ";

// Tax ID and branch values stored on the document header win over the supplier master, and a
// missing branch ID becomes -1. Address, name and phone come from the supplier branch row when the
// branch join matched, otherwise from the supplier master, and only the master fallback adds
// Mobile. For example, Phone '02-1' with Fax NULL gives 'Tel: 02-1  ': the 'Fax: ' label
// disappears with the NULL, and the trailing spaces stay because only LTRIM is applied.
SP_DATA = @"
                                SP.SPCode                   Supplier_Code, 
                                SP.ClientType               Supplier_ClientType,   
                                SP.ContactName              Supplier_ContactName,
                                ISNULL(H.SP_TaxId,SP.TaxId) Supplier_TaxId,   
                                ISNULL(H.SP_BranchId,-1)    Supplier_BranchId,   
                                ISNULL(H.SP_BranchNo,'')    Supplier_BranchNo,   

                                SP.TFullName                Supplier_FullName_TH,
                                SP.TSPName                  Supplier_ShortName_TH,                               

                                SP.EFullName                Supplier_FullName_EN,
                                SP.ESPName                  Supplier_ShortName_EN,                                  

                                -- ต้องเช็คที่ Column SP_BH.BranchNo ไม่ใช่ SP.SP_BranchNo เพราะถ้า Lookup ไม่เจอก็จะได้ค่า null เสมอ

                                CASE WHEN SP_BH.BranchNo IS NOT NULL THEN SP.TFullName+ISNULL(' ('+SP_BH.TBHName+')','') ELSE SP.TFullName END Supplier_FullName_BranchName_TH,
                                CASE WHEN SP_BH.BranchNo IS NOT NULL THEN SP.EFullName+ISNULL(' ('+SP_BH.EBHName+')','') ELSE SP.EFullName END Supplier_FullName_BranchName_EN,

                                CASE WHEN SP_BH.BranchNo IS NOT NULL THEN SP_BH.Addr_Row1 ELSE SP.Addr_Row1 END Supplier_Addr1, " + "\r\n" + @"
                                CASE WHEN SP_BH.BranchNo IS NOT NULL THEN SP_BH.Addr_Row2 ELSE SP.Addr_Row2 END Supplier_Addr2, " + "\r\n" + @"
                                CASE WHEN SP_BH.BranchNo IS NOT NULL 
                                     THEN " + AddProvinceText("SP_BH.Addr_Province") + "+'  '+SP_BH.Addr_ZipCode\r\n" + @"
                                     ELSE " + AddProvinceText("SP.Addr_Province") + "+'  '+SP.Addr_ZipCode END Supplier_Addr3, \r\n" + @"
                                CASE WHEN SP_BH.BranchNo IS NOT NULL 
                                     THEN LTRIM(ISNULL(SP_BH.Addr_Row2,'')+'  '+ISNULL( " + AddProvinceText("SP_BH.Addr_Province") + @",'')+'  '+ISNULL(SP_BH.Addr_ZipCode,''))   
                                     ELSE LTRIM(ISNULL(SP.Addr_Row2,'')+'  '+ISNULL( " + AddProvinceText("SP.Addr_Province") + ",'')+'  '+ISNULL(SP.Addr_ZipCode,'')) END Supplier_Addr2_3, \r\n" + @"
                                
                                CASE WHEN SP_BH.BranchNo IS NOT NULL 
                                     THEN LTRIM(ISNULL('Tel: '+SP_BH.Phone,'')+'  '+ISNULL('Fax: '+SP_BH.Fax,'')) 
                                     ELSE LTRIM(ISNULL('Tel: '+SP.Phone,'')+'  '+ISNULL('Fax: '+SP.Fax,'')+'  '+ISNULL('Mobile: '+SP.Mobile,'')) END Supplier_Phone_Fax 
                                ";
// Address and contact values come from the copy stored on the document header H, not from the
// customer master. Only the code and client type come from the master, and the tax ID falls back
// to CT.PeopleId when the header has none.
CT_DATA = @"
                                CT.CTCode                       Customer_Code,   
                                CT.ClientType                   Customer_ClientType,   
                                ISNULL(H.CT_TaxId,CT.PeopleId)  Customer_TaxId,            
                                ISNULL(H.CT_BranchId,-1)        Customer_BranchId,                          
                                ISNULL(H.CT_BranchNo,'')        Customer_BranchNo,   
                                H.CT_ContactName                Customer_ContactName,
                                H.CT_Company                    Customer_Company,
                                H.CT_Addr_Row1                  Customer_Addr1,
                                H.CT_Addr_Row2                  Customer_Addr2, 
 " + AddProvinceText("H.CT_Addr_Province") + " +'  '+H.CT_Addr_ZipCode Customer_Addr3, \r\n" + @"
                                LTRIM(ISNULL(H.CT_Addr_Row2,'')+'  '+ISNULL(" + AddProvinceText("H.CT_Addr_Province") + ",'')+'  '+ISNULL(H.CT_Addr_ZipCode,''))   Customer_Addr2_3, \r\n" + @"
                                LTRIM(ISNULL('Tel: '+H.CT_Phone,'')+'  '+ISNULL('Fax: '+H.CT_Fax,'')+'  '+ISNULL('Mobile: '+H.CT_Mobile,'')) Customer_Phone_Fax,
                                H.CT_Phone                      Customer_Phone,
                                H.CT_Fax                        Customer_Fax,
                                H.CT_Mobile                     Customer_Mobile,
                                H.CT_Email                      Customer_Email ";

// Point-of-sale variant. Names come from the customer master, and the branch ID is derived from
// the header's branch number: a NULL or '' branch number gives -1, and any other value such as
// '00001' gives 0.
CT_DATA_POS =
                            @"
                                CT.CTCode                   Customer_Code,   
                                CT.TCTName                  Customer_FullName_TH,
                                CT.ECTName                  Customer_FullName_EN,
                                CT.ClientType               Customer_ClientType,   
                                H.CT_TaxId                  Customer_TaxId,   
                                CASE WHEN ISNULL(H.CT_BranchNo,'') = '' THEN -1 ELSE 0 END Customer_BranchId,                          
                                ISNULL(H.CT_BranchNo,'')    Customer_BranchNo,   
                                H.CT_ContactName            Customer_ContactName,
                                H.CT_Company                Customer_Company,
                                H.CT_Addr_Row1              Customer_Addr1,
                                H.CT_Addr_Row2              Customer_Addr2,
 " + AddProvinceText("H.CT_Addr_Province") + "+'  '+H.CT_Addr_ZipCode  Customer_Addr3, \r\n" + @"
                                LTRIM(ISNULL(H.CT_Addr_Row2,'')+'  '+ISNULL(" + AddProvinceText("H.CT_Addr_Province") + ",'')+'  '+ISNULL(H.CT_Addr_ZipCode,''))   Customer_Addr2_3\r\n" + @"
                                ";

// Unit names, read through JOIN_UM from the lookup table joined on I.UM_Id.
UM_DATA = @"    UM.TFullName    Unit_FullName_TH,
                            UM.TLUName      Unit_ShortName_TH,
                            UM.EFullName    Unit_FullName_EN,
                            UM.ELUName      Unit_ShortName_EN ";

JOIN_BH = @" LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id " + "\n";
JOIN_BH_TR = @" LEFT OUTER JOIN MAS_BH BH_TR ON BH_TR.Id = H.BH_Id_TR " + "\n";
JOIN_SP = @" LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id " + "\n";
// Matches on both the supplier and the header's branch ID, so a branch row that belongs to another
// supplier is never joined.
JOIN_SP_BH = @" LEFT OUTER JOIN MAS_SP_BH SP_BH ON SP_BH.SP_Id = H.SP_Id AND SP_BH.Id = H.SP_BranchId " + "\n";
JOIN_ST = @" LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id " + "\n";
// Limits the join to entries with PxNo 1, so other numbered entries for the same employee do not
// add extra header rows.
JOIN_ST_PX = @" LEFT OUTER JOIN MAS_ST_PX ST_PX ON ST_PX.ST_Id = H.ST_Id AND ST_PX.PxNo = 1 " + "\n";
JOIN_CT = @" LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id " + "\n";
// Payment term from the shared MAS_LU lookup table, which JOIN_UM also uses under a different
// alias.
JOIN_PY_TERM = @" LEFT OUTER JOIN MAS_LU  PY_TERM ON PY_TERM.Id = H.PaymentTerm " + "\n";


JOIN_MP = @" LEFT OUTER JOIN MAS_MP    MP ON MP.Id = I.MP_Id " + "\n";
JOIN_BC = @" LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = I.BC_Id " + "\n";
JOIN_WH = @" LEFT OUTER JOIN MAS_WH    WH ON WH.Id = I.WH_Id " + "\n";
JOIN_WH_TR = @" LEFT OUTER JOIN MAS_WH WH_TR ON WH_TR.Id = I.WH_Id_TR " + "\n";
JOIN_UM = @" LEFT OUTER JOIN MAS_LU    UM ON UM.Id = I.UM_Id " + "\n";
/* Join Table Fields Data */
            }


            /// <summary>
            /// A branch whose UseHOAddrOnInvoice flag is true is swapped for the head office before
            /// the query is built, so the head-office address is printed. The head office gets the
            /// plain company names. Any other branch gets its Thai or English full name appended
            /// after the company name, and if that branch name is NULL the combined name becomes
            /// NULL.
            /// </summary>
            public static System.Data.DataTable GetDataTableCompanyAddress(int bh_id)
            {
                System.Data.DataRow rowBranch;

                if (bh_id != Elvotor.Base.Master.PxBaseMas.Company.HeadOffice.Id)
                {
                    rowBranch = Elvotor.Base.Master.PxBaseMas.Company.Branch.GetDataRow(bh_id);

                    if (PxConvert.ToBoolean(rowBranch["UseHOAddrOnInvoice"]))
                    {
                        bh_id = Elvotor.Base.Master.PxBaseMas.Company.HeadOffice.Id;
                    }
                }


                string CompanyNameFieldName;

                if (bh_id == Elvotor.Base.Master.PxBaseMas.Company.HeadOffice.Id)
                {
                    CompanyNameFieldName = @"
                            C.TFullName CompanyName_TH,
                            C.EFullName CompanyName_EN, ";
                }
                else
                {
                    CompanyNameFieldName = @"
                            C.TFullName +' (สาขา: '+B.TFullName+')' CompanyName_TH,
                            C.EFullName +' (Branch: '+B.EFullName+')' CompanyName_EN, ";
                }

                // C is the MAS_BH row with Id 100, cross-joined so every result row carries C's
                // Logo, TaxId and full names, while the address columns come from B. The result
                // has one row when both rows exist and none when either is missing. bh_id is an
                // int, so only its digits are placed in the text.
                string commandText =
                @"
                     SELECT C.Logo, C.TaxId, " + CompanyNameFieldName + @"                    

                            B.TFullName BranchName_TH, 
                            B.TAddr_Row1 AS Addr1_TH, 
                            B.TAddr_Row2 AS Addr2_TH, 
                            B.TAddr_Province+'  '+B.Addr_ZipCode AS Addr3_TH, 
                            LTRIM(ISNULL(B.TAddr_Row2,'')+'  '+ISNULL(B.TAddr_Province,'')+'  '+ISNULL(B.Addr_ZipCode,'')) Addr2_3_TH, 

                            B.EFullName BranchName_EN, 
                            B.EAddr_Row1 AS Addr1_EN, 
                            B.EAddr_Row2 AS Addr2_EN, 
                            B.EAddr_Province+'  '+B.Addr_ZipCode AS Addr3_EN, 
                            LTRIM(ISNULL(B.EAddr_Row2,'')+'  '+ISNULL(B.EAddr_Province,'')+'  '+ISNULL(B.Addr_ZipCode,'')) Addr2_3_EN, 

                            LTRIM(ISNULL('Tel: '+B.Phone,'')+'  '+ISNULL('Fax: '+B.Fax,'')) Phone_Fax 
                     FROM   MAS_BH B, (SELECT * FROM MAS_BH WHERE Id = 100) C
                    WHERE   B.Id = " + bh_id.ToString();

                System.Data.DataTable dt = PxBaseDoc.Data.GetDataTable(commandText, "Company");

                return dt;
            }

            /// <summary>
            /// Passes the call on to the five-parameter overload with the fourth argument set to
            /// true. What that flag controls is decided in that overload.
            /// </summary>
            public System.Data.DataSet GetDocDataSet(DocParams docParam, string criteria, string orderBy, PxResource.Languages lang)
            {
                return GetDocDataSet(docParam, criteria, orderBy, true, lang);
            }

        }
    }
}
