/*
 * Builds DataTables that act as fill-in templates for product master data, one per kind of record:
 * products, recipe ingredients, colours, size groups, brands and models. Each method builds a
 * SELECT whose row limit comes from the shared static flag controlPressed and from
 * createSampleData, runs it through Data.GetDataTable, then sets each column's Caption to a
 * multi-line hint about the expected format. The product template also varies its columns by
 * product type, adding or dropping optional fields before the query runs. The methods share no
 * state other than controlPressed and can be called in any order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Product
        {


            #region Import Data Function

            /// <summary>
            /// Shared by every template method here and read-only in this code, so it stays false.
            /// When true, the row limit is dropped and every matching row is returned; when false,
            /// the SELECT is capped at 50 rows or 0 rows.
            /// </summary>
            private static bool controlPressed = false;

            
            /// <summary>
            /// Returns the product template for one product type, with optional columns included
            /// only when FieldCanVisibleByMPType allows that field for the type. The other caption
            /// steps look a column up by name first, but the fashion branch does not, so for
            /// MPTypes.Fashion the model, colour and size columns must be present or the Columns
            /// lookup returns null.
            /// </summary>
            private static DataTable GetImportDataTable(MPTypes mptype, bool createSampleData)
            {
                // Example: createSampleData true gives "TOP  50 " (up to 50 existing rows as
                // samples); false gives "TOP  0 ", which returns the column schema with no rows,
                // i.e. an empty template. The extra spaces are harmless in SQL.
                string opt = controlPressed ? "" : "TOP " + (createSampleData ? " 50 " : " 0 ");
                // Each #...# marker below is a slot for an optional column. The WHERE clause keeps
                // only rows of the requested product type, and the group join is limited to groups
                // under RootId 10000, so ProductGroup is the path that sv_GetGXPath builds from
                // that group.
                string strSQL = @"                        
                        SELECT	" + opt + @"
                                dbo.sv_GetGXPath(GM.GX_Id) ProductGroup, #M#
                                #C#
                                #S#
                                MPCode		    	ProductCode,  
                                AbbName		    	ProductAbbName,
		                        TMPName		    	ThaiProductName,
		                        EMPName		    	EngProductName, #W#
                                #AG#
                                #UM_SU#
                                #UM_BU#
                                #UM_RW#
                                Vatable, #CONTROLSN#
                                #ALLOWMINUS#
                                #COST#
                                LaunchDate

                        FROM	MAS_MP MP 
		                        LEFT OUTER JOIN MAS_SP SP ON MP.SP_Id = SP.Id 
		                        LEFT OUTER JOIN MAS_LU UM_SU ON MP.UM_Id_SU = UM_SU.Id 
		                        LEFT OUTER JOIN MAS_LU UM_BU ON MP.UM_Id_BU = UM_BU.Id 
                                LEFT OUTER JOIN MAS_LU UM_RW ON MP.UM_Id_RW = UM_RW.Id 

                                LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = MP.Id AND GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = 10000)

                        WHERE   MPType = " + (int)mptype;

                    // Every replacement is either a column fragment ending in ", " or an empty
                    // string. Because the last column, LaunchDate, is fixed, the select list stays
                    // valid whichever slots are filled. The model, colour and size columns are
                    // typed NULL casts, so they exist as empty string columns and carry no stored
                    // data.
                    strSQL = strSQL.Replace("#M#", (FieldCanVisibleByMPType("MDCode", mptype)) ? "    CAST(NULL as varchar(15))   ModelCode, " : "");
                    strSQL = strSQL.Replace("#C#", (FieldCanVisibleByMPType("CLCode", mptype)) ? "    CAST(NULL as varchar(6))   ColorCode, " : "");
                    strSQL = strSQL.Replace("#S#", (FieldCanVisibleByMPType("SZCode", mptype)) ? "    CAST(NULL as varchar(4))   Size, " : "");
                    // The marker names do not match the fields they test: #W# tests AG_Id and
                    // emits CostType, while #AG# tests SP_Id and emits SupplierCode.
                    strSQL = strSQL.Replace("#W#", (FieldCanVisibleByMPType("AG_Id", mptype)) ? "    AG_Id			    CostType, " : "");
                    strSQL = strSQL.Replace("#AG#", (FieldCanVisibleByMPType("SP_Id", mptype)) ? "    SP.SPCode		    SupplierCode, " : "");
                    strSQL = strSQL.Replace("#UM_SU#", (FieldCanVisibleByMPType("UM_Id_SU", mptype)) ? "    UM_SU.TLUName		SmallUnitName, " : "");
                    // Big-unit and raw-material slots each add two columns together, a unit name
                    // and its ratio, so both columns are present or neither is.
                    strSQL = strSQL.Replace("#UM_BU#", (FieldCanVisibleByMPType("UM_Id_BU", mptype)) ? @"    UM_BU.TLUName		BigUnitName,
		                        UM_Id_BU_UMRatio	BigUnitQty, " : "");
                    strSQL = strSQL.Replace("#UM_RW#", (FieldCanVisibleByMPType("UM_Id_RW", mptype)) ? @"    UM_RW.TLUName       RawMatUnitName,
                                UM_Id_RW_UMRatio    RawMatUnitQty, " : "");
                    strSQL = strSQL.Replace("#CONTROLSN#", (FieldCanVisibleByMPType("ControlSN", mptype)) ? "    ControlSN, " : "");
                    strSQL = strSQL.Replace("#ALLOWMINUS#", (FieldCanVisibleByMPType("AllowMinus", mptype)) ? "    AllowMinus, " : "");
                    strSQL = strSQL.Replace("#COST#", (FieldCanVisibleByMPType("StandardCost", mptype)) ? "    StandardCost, " : "");

                // The table now holds only the columns the slots produced, so captions for
                // optional columns below must check that the column exists first.
                DataTable _table = Data.GetDataTable(strSQL, "MAS_MP", true, false);
                // Captions use "\n" to split a heading from its format rules. "\\" in the C#
                // literal puts a single backslash character into the caption text.
                _table.Columns["ProductGroup"].Caption = "กลุ่มสินค้า\nใช้เครื่องหมาย \\ คั่นกลุ่มในระดับต่าง ๆ ไม่เกิน 6 ระดับ";            
                _table.Columns["ProductCode"].Caption = "รหัสสินค้า\nไม่เกิน 20 ตัวอักษร\nA..Z 0..9 เท่านั้น\nห้ามมีช่องว่าง";
                _table.Columns["ProductAbbName"].Caption = "ชื่อย่อสินค้า\nไม่เกิน 40 ตัวอักษร";
                _table.Columns["ThaiProductName"].Caption = "ชื่อสินค้าภาษาไทย\nไม่เกิน 100 ตัวอักษร";
                _table.Columns["EngProductName"].Caption = "ชื่อสินค้าภาษาอังกฤษ\nไม่เกิน 100 ตัวอักษร";
                // The fashion columns are captioned without an existence check, which relies on
                // FieldCanVisibleByMPType returning true for MDCode, CLCode and SZCode when the
                // type is Fashion.
                if (mptype == MPTypes.Fashion)
                {
                    _table.Columns["ModelCode"].Caption = "รหัสรุ่น\nไม่เกิน 10 ตัวอักษร\nA..Z 0..9 เท่านั้น\nห้ามมีช่องว่าง";
                    _table.Columns["ColorCode"].Caption = "รหัสสี\nไม่เกิน 6 ตัวอักษร\nA..Z 0..9 เท่านั้น\nห้ามมีช่องว่าง";
                    _table.Columns["Size"].Caption = "ขนาด\nไม่เกิน 2 ตัวอักษร\nA..Z 0..9 เท่านั้น\nห้ามมีช่องว่าง";
                    // On fashion templates that start with no rows, the model, colour and size columns
                    // reject DBNull, so a row left blank in these three columns cannot be stored in this table.
                    if (_table.Rows.Count == 0)
                    {
                        // Setting AllowDBNull to false throws if any existing row already holds
                        // DBNull in that column. These three columns come from NULL casts, so
                        // every sample row is DBNull there, which is why this runs only when the
                        // table is empty.
                        _table.Columns["ModelCode"].AllowDBNull = false;
                        _table.Columns["ColorCode"].AllowDBNull = false;
                        _table.Columns["Size"].AllowDBNull = false;
                    }
                }
                _table.Columns["Vatable"].Caption = "สินค้าคิดภาษี (vat)\nTRUE = ใช่\nFALSE = ไม่ใช่";
                // Each optional caption is set only when IndexOf finds the column (it returns -1
                // when the column is absent), so a product type without that field is skipped
                // instead of hitting a null column.
                if (_table.Columns.IndexOf("SupplierCode") != -1) _table.Columns["SupplierCode"].Caption = "รหัสผู้จำหน่าย\nไม่เกิน 10 ตัวอักษร";
                if (_table.Columns.IndexOf("RawMatUnitName") != -1) _table.Columns["RawMatUnitName"].Caption = "หน่วยนับย่อยสุดของวัตถุดิบ เช่น กรัม, มิลลิกรัม\nไม่เกิน 20 ตัวอักษร\nภาษาไทย";
                // RawMatUnitQty is checked through RawMatUnitName because the #UM_RW# slot adds
                // both columns together; the same pairing covers BigUnitQty through BigUnitName.
                if (_table.Columns.IndexOf("RawMatUnitName") != -1) _table.Columns["RawMatUnitQty"].Caption = "จำนวนหรือปริมาณที่บรรจุ\nตัวเลขบอกปริมาณ";
                if (_table.Columns.IndexOf("CostType") != -1) _table.Columns["CostType"].Caption = "กลุ่มบัญชีสินค้า\nวิธีคำนวณต้นทุน\n0 = AVG\n1 = FIFO";
                if (_table.Columns.IndexOf("SmallUnitName") != -1) _table.Columns["SmallUnitName"].Caption = "หน่วยนับย่อย\nไม่เกิน 20 ตัวอักษร\nภาษาไทย";
                if (_table.Columns.IndexOf("BigUnitName") != -1) _table.Columns["BigUnitName"].Caption = "หน่วยนับใหญ่\nไม่เกิน 20 ตัวอักษร\nภาษาไทย";
                if (_table.Columns.IndexOf("BigUnitName") != -1) _table.Columns["BigUnitQty"].Caption = "อัตราต่อหน่วยย่อย\nตัวเลขบอกปริมาณ";
                if (_table.Columns.IndexOf("ControlSN") != -1) _table.Columns["ControlSN"].Caption = "สินค้ามีทะเบียน (Serial Number)\nTRUE = ใช่\nFALSE = ไม่ใช่";
                if (_table.Columns.IndexOf("AllowMinus") != -1) _table.Columns["AllowMinus"].Caption = "สินค้าขายติดลบได้\nTRUE = ใช่\nFALSE = ไม่ใช่";
                if (_table.Columns.IndexOf("StandardCost") != -1) _table.Columns["StandardCost"].Caption = "ราคาทุนมาตรฐาน";
                _table.Columns["LaunchDate"].Caption = "วันที่เริ่มขาย\nใช้รูปแบบ  วัน/เดือน/ปี (d/m/yyyy)";

                return _table;
            }

            /// <summary>
            /// Returns the ingredient template: one row per product/raw-material pair with its
            /// quantity. Both codes come from MAS_MP joined twice, once through MP_Id and once
            /// through MP_Id_RW.
            /// </summary>
            private static DataTable GetImportDataTable_BOM_Ingredient(bool createSampleData)
            {
                string opt = controlPressed ? "" : "TOP " + (createSampleData ? " 50 " : " 0 ");
                // Unlike the product template, there is no WHERE clause, so sample rows can come
                // from any product that has ingredient rows.
                string strSQL = @"                        
                        SELECT	" + opt + @"
                                A.MPCode		ProductCode, 
		                        B.MPCode	    RawMatCode,
		                        RW.Qty          IngredientQty              
                        FROM	MAS_MP_RW RW
		                        LEFT OUTER JOIN MAS_MP A ON A.Id = RW.MP_Id 
                                LEFT OUTER JOIN MAS_MP B ON B.Id = RW.MP_Id_RW 
                        ";

                DataTable _table = Data.GetDataTable(strSQL, "MAS_MP_RW", true, false);
                _table.Columns["ProductCode"].Caption = "รหัสสินค้าปรุงสด\nไม่เกิน 20 ตัวอักษร\nA..Z 0..9 เท่านั้น\nห้ามมีช่องว่าง";
                _table.Columns["RawMatCode"].Caption = "รหัสวัตถุดิบ\nไม่เกิน 20 ตัวอักษร";
                _table.Columns["IngredientQty"].Caption = "ปริมาณส่วนผสม\nตัวเลขบอกปริมาณ";
                // All three columns are marked non-null unconditionally, so any row added to this
                // table must fill product code, raw-material code and quantity.
                _table.Columns["ProductCode"].AllowDBNull = false;
                _table.Columns["RawMatCode"].AllowDBNull = false;
                _table.Columns["IngredientQty"].AllowDBNull = false;

                return _table;
            }

            /// <summary>
            /// Returns the colour template from MAS_FS_CL with code, Thai name and English name. It
            /// uses the same TOP rule as the other templates.
            /// </summary>
            private static DataTable GetImportDataTable_Fashion_Color(bool createSampleData)
            {
                string opt = controlPressed ? "" : "TOP " + (createSampleData ? " 50 " : " 0 ");
                string strSQL = @"                        
                        SELECT	" + opt + @"
                                CLCode		    	    ColorCode,  
		                        TCLName		    	    ThaiColorName,
		                        ECLName		    	    EngColorName

                        FROM	MAS_FS_CL ";

                DataTable _table = Data.GetDataTable(strSQL, "MAS_FS_CL", true, false);
                _table.Columns["ColorCode"].Caption = "รหัสสี\nไม่เกิน 6 ตัวอักษร\nA..Z 0..9 เท่านั้น\nห้ามมีช่องว่าง";
                _table.Columns["ThaiColorName"].Caption = "ชื่อสีภาษาไทย\nไม่เกิน 50 ตัวอักษร";
                _table.Columns["EngColorName"].Caption = "ชื่อสีภาษาอังกฤษ\nไม่เกิน 50 ตัวอักษร";

                return _table;
            }

            /// <summary>
            /// Returns the size-group template. SizeList holds several sizes in one comma-separated
            /// text value, as its caption's example shows.
            /// </summary>
            private static DataTable GetImportDataTable_Fashion_GroupSize(bool createSampleData)
            {
                string opt = controlPressed ? "" : "TOP " + (createSampleData ? " 50 " : " 0 ");
                string strSQL = @"                        
                        SELECT	" + opt + @"
                                GroupSize,   
		                        SizeList		

                        FROM	MAS_FS_SZ ";

                // The table name passed here is "MAS_FS_CL" even though the query reads MAS_FS_SZ.
                DataTable _table = Data.GetDataTable(strSQL, "MAS_FS_CL", true, false);
                _table.Columns["GroupSize"].Caption = "ชื่อกลุ่มขนาด\nไม่เกิน 50 ตัวอักษร\nA..Z 0..9 เท่านั้น\nห้ามมีช่องว่าง";
                _table.Columns["SizeList"].Caption = "ขนาดในกลุ่ม\nสามารถกำหนดได้พร้อมกันหลายขนาดโดยใช้เครื่องหมาย ',' (คอมมา) เป็นตัวกั้น\nตัวอย่างข้อมูล :  S, M, L, XL, XXL";

                return _table;
            }

            /// <summary>
            /// Returns brand rows from MAS_LU, filtered to LUType 6001, renamed to BrandCode,
            /// ThaiBrandName and EngBrandName.
            /// </summary>
            private static DataTable GetImportDataTable_Fashion_Brand(bool createSampleData)
            {
                string opt = controlPressed ? "" : "TOP " + (createSampleData ? " 50 " : " 0 ");
                // The LUType constant is added to the string through int-to-string concatenation,
                // so the SQL reads "LUType = 6001".
                string strSQL = @"                        
                        SELECT	" + opt + @"
                                LUCode		    	    BrandCode,  
		                        TFullName		    	ThaiBrandName,
		                        EFullName		    	EngBrandName

                        FROM	MAS_LU WHERE LUType = " + 6001;

                DataTable _table = Data.GetDataTable(strSQL, "MAS_LU", true, false);
                _table.Columns["BrandCode"].Caption = "รหัสยี่ห้อ\nไม่เกิน 4 ตัวอักษร\nA..Z 0..9 เท่านั้น\nห้ามมีช่องว่าง";
                _table.Columns["ThaiBrandName"].Caption = "ชื่อสีภาษาไทย\nไม่เกิน 50 ตัวอักษร";
                _table.Columns["EngBrandName"].Caption = "ชื่อสีภาษาอังกฤษ\nไม่เกิน 50 ตัวอักษร";

                return _table;
            }
            
            /// <summary>
            /// Returns the model template from MAS_FS_MD with a fixed column list. It does not vary
            /// by product type, so every caption below is set without an existence check.
            /// </summary>
            private static DataTable GetImportDataTable_Fashion_Model(bool createSampleData)
            {
                string opt = controlPressed ? "" : "TOP " + (createSampleData ? " 50 " : " 0 ");
                // Size group, brand, supplier and both units are resolved to readable codes or
                // names through LEFT OUTER JOINs, so a model missing one of those links still
                // appears with NULL in that column. Price1 to Price10 get no caption.
                string strSQL = @"                        
                        SELECT	" + opt + @"
                                MDCode		    	    ModelCode,  
                                AbbName		    	    AbbName,
		                        TMDName		    	    ThaiName,
		                        EMDName		    	    EngName,
                                SZ.GroupSize                GroupSize,
                                AG_Id			            CostType, 
                                BD.LUCode                   BrandCode,
                                SP.SPCode		            SupplierCode, 
		                        UM_SU.TLUName		        SmallUnitName, 
		                        UM_BU.TLUName		        BigUnitName,
		                        UM_Id_BU_UMRatio	        BigUnitQty, 
                                Vatable,
                                AllowMinus, 
                                StandardCost, 
                                LaunchDate,
                                Price1,Price2,Price3,Price4,Price5,Price6,Price7,Price8,Price9,Price10

                        FROM	MAS_FS_MD MD
                                LEFT OUTER JOIN MAS_FS_SZ SZ ON MD.GroupSizeId = SZ.Id 
		                        LEFT OUTER JOIN MAS_SP SP ON MD.SP_Id = SP.Id 
                                LEFT OUTER JOIN MAS_LU BD ON MD.BD_Id = BD.Id 
		                        LEFT OUTER JOIN MAS_LU UM_SU ON MD.UM_Id_SU = UM_SU.Id 
		                        LEFT OUTER JOIN MAS_LU UM_BU ON MD.UM_Id_BU = UM_BU.Id ";

                // Columns without an explicit caption, such as GroupSize and Price1 to Price10,
                // keep whatever caption GetDataTable gave them.
                DataTable _table = Data.GetDataTable(strSQL, "MAS_FS_MD", true, false);
                _table.Columns["ModelCode"].Caption = "รหัสรุ่น\nไม่เกิน 10 ตัวอักษร\nA..Z 0..9 เท่านั้น\nห้ามมีช่องว่าง";
                _table.Columns["AbbName"].Caption = "ชื่อย่อสินค้า\nไม่เกิน 40 ตัวอักษร";
                _table.Columns["ThaiName"].Caption = "ชื่อรุ่นภาษาไทย\nไม่เกิน 100 ตัวอักษร";
                _table.Columns["EngName"].Caption = "ชื่อรุ่นภาษาอังกฤษ\nไม่เกิน 100 ตัวอักษร";
                _table.Columns["Vatable"].Caption = "สินค้าคิดภาษี (vat)\nTRUE = ใช่\nFALSE = ไม่ใช่";
                _table.Columns["BrandCode"].Caption = "รหัสยี่ห้อสินค้า\nไม่เกิน 4 ตัวอักษร";
                _table.Columns["SupplierCode"].Caption = "รหัสผู้จำหน่าย\nไม่เกิน 10 ตัวอักษร";
                _table.Columns["CostType"].Caption = "กลุ่มบัญชีสินค้า\nวิธีคำนวณต้นทุน\n0 = AVG\n1 = FIFO";
                _table.Columns["SmallUnitName"].Caption = "หน่วยนับย่อย\nไม่เกิน 20 ตัวอักษร\nภาษาไทย";
                _table.Columns["BigUnitName"].Caption = "หน่วยนับใหญ่\nไม่เกิน 20 ตัวอักษร\nภาษาไทย";
                _table.Columns["BigUnitQty"].Caption = "อัตราต่อหน่วยย่อย\nตัวเลขบอกปริมาณ";
                _table.Columns["AllowMinus"].Caption = "สินค้าขายติดลบได้\nTRUE = ใช่\nFALSE = ไม่ใช่";
                _table.Columns["StandardCost"].Caption = "ราคาทุนมาตรฐาน";
                _table.Columns["LaunchDate"].Caption = "วันที่เริ่มขาย\nใช้รูปแบบ  วัน/เดือน/ปี (d/m/yyyy)";

                // The returned model table has no AllowDBNull limits set here, unlike the
                // ingredient and fashion product templates.
                return _table;
            }


            #endregion

            
        }
    }
}
