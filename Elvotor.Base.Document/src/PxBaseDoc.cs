/*
 * Shared static helpers for business documents (purchasing, sales and stock). SetData must run
 * first: it caches the data source and its database, and every query method below reads them
 * through db, Db or Data. The helpers load and save the default credit flags in the client XML
 * profile, check read rights per document type, and keep a single settings form. They also query
 * document definitions filtered by product edition, check for existing documents and duplicate
 * numbers, and maintain item lines (blank removal, renumbering, default warehouses). Header totals
 * are computed in memory, item Net/Val are updated in the database, and advance-deposit links are
 * validated.
 */
using System;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.IO;

using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Forms;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Controls;
using Elvotor.Base.Master;
using Elvotor.Garmenix.LicenseServer;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using AMS.Profile;


namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc
    {
        /// <summary>
        /// Cached from data.Db by SetData and null until then; IsExistDoc, IsExistDocNo,
        /// GetDocumentMemoCount and UpdateLog read this field directly, while other methods go
        /// through the Db property, which returns the same object.
        /// </summary>
        private static PxDb db;
        private static PxData data;

        /// <summary>
        /// ฟังก์ชั่นสำหรับการ อ่านรูปแบบไฟล์ XML สำหรับ กำหนดค่าต่างๆ ในแบบ Default
        /// </summary>
        public static void GetProfile()
        {
            // Each GetValue passes the current static value as its default, so a key missing from
            // the profile leaves that flag as it was.
            Xml pbProfile = new Xml(PxFile.File.ClientProfile);
            PxBaseDocAP_HP.Default_IsCredit = pbProfile.GetValue(profileSection, "DocAP_HP_default_IsCredit", PxBaseDocAP_HP.Default_IsCredit);
            PxBaseDocAR_HS.Default_IsCredit = pbProfile.GetValue(profileSection, "DocAR_HS_default_IsCredit", PxBaseDocAR_HS.Default_IsCredit);
        }
        /// <summary>
        /// ฟังก์ชั่นสำหรับการ บันทึกรูปแบบไฟล์ XML สำหรับ กำหนดค่าต่างๆ ในแบบ Default
        /// </summary>
        public static void SaveProfile()
        {
            Xml pbProfile = new Xml(PxFile.File.ClientProfile);
            // Key names and section must match the ones GetProfile reads, or saved values will not
            // be picked up on the next load.
            pbProfile.SetValue(profileSection, "DocAP_HP_default_IsCredit", PxBaseDocAP_HP.Default_IsCredit);
            pbProfile.SetValue(profileSection, "DocAR_HS_default_IsCredit", PxBaseDocAR_HS.Default_IsCredit);
        }



        /// <summary>
        /// ค่าธนาคารข้อมูลระบบ
        /// </summary>
        public static PxDb Db
        {
            // Returns null until SetData has been called.
            get { return db; }
        }
        /// <summary>
        /// ค่าแหล็งข้อมูลระบบ
        /// </summary>
        public static PxData Data
        {
            // Returns null until SetData has been called.
            get { return data; }
        }
        /// <summary>
        /// ฟังก์ชั่น กำหนดแหล็งข้อมูล
        /// </summary>
        /// <param name="data">แหล็งข้อมูล</param>
        public static void SetData(PxData data)
        {
            // Dereferences the argument, so a null data source throws here; both fields are set
            // together so Db and Data always refer to the same database.
            PxBaseDoc.db = data.Db;
            PxBaseDoc.data = data;
        }

        /// <summary>
        /// ฟังก์ชั่น โหลดแหล็งข้อมูล ให้ครบตามข้อมูล
        /// </summary>
        public static void LoadData()
        {

        }

        /// <summary>
        /// ฟอร์ม สำหรับการ กำหนดรูปแบบ ของเอกสารข้อมูลระบบ
        /// </summary>
        public static System.Windows.Forms.Form FormSetting
        {
            // A disposed form is reported as null, so after the user closes the settings window
            // ShowDocumentSetting builds a new one; otherwise the same instance is reused.
            get { if (formSetting == null || formSetting.IsDisposed) return null; else return formSetting;}
            set { formSetting = value; }
        }

        #region Doc Security
        //-----------------------------------------------------------------------------
        // Doc Security
        //-----------------------------------------------------------------------------
        public static bool CanRead(string doctype)
        {
            // Each line compares the type code with a DocTypes constant and asks that type's own
            // UserRights class for the Read right; the first match returns, so only one rights
            // object is created per call.
            if (doctype == DocTypes.AP_AE) return new PxBaseDocAP_AE.UserRights().CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AP_OE) return new PxBaseDocAP_OE.UserRights().CurrentUserHasRight(PxBaseDocAP_OE.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AP_PR) return new PxBaseDocAP_PR.UserRights().CurrentUserHasRight(PxBaseDocAP_PR.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AP_PO) return new PxBaseDocAP_PO.UserRights().CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AP_HP) return new PxBaseDocAP_HP.UserRights().CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AP_HX) return new PxBaseDocAP_HX.UserRights().CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AP_CP) return new PxBaseDocAP_CP.UserRights().CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AP_GR) return new PxBaseDocAP_GR.UserRights().CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AP_BR) return new PxBaseDocAP_BR.UserRights().CurrentUserHasRight(PxBaseDocAP_BR.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AP_PS) return new PxBaseDocAP_PS.UserRights().CurrentUserHasRight(PxBaseDocAP_PS.UserRights.ActionValue.Read);

            if (doctype == DocTypes.AR_AI) return new PxBaseDocAR_AI.UserRights().CurrentUserHasRight(PxBaseDocAR_AI.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AR_OI) return new PxBaseDocAR_OI.UserRights().CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AR_QT) return new PxBaseDocAR_QT.UserRights().CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AR_SO) return new PxBaseDocAR_SO.UserRights().CurrentUserHasRight(PxBaseDocAR_SO.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AR_HS) return new PxBaseDocAR_HS.UserRights().CurrentUserHasRight(PxBaseDocAR_HS.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AR_HX) return new PxBaseDocAR_HX.UserRights().CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AR_DR) return new PxBaseDocAR_DR.UserRights().CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AR_SR) return new PxBaseDocAR_SR.UserRights().CurrentUserHasRight(PxBaseDocAR_SR.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AR_BI) return new PxBaseDocAR_BI.UserRights().CurrentUserHasRight(PxBaseDocAR_BI.UserRights.ActionValue.Read);
            if (doctype == DocTypes.AR_RE) return new PxBaseDocAR_RE.UserRights().CurrentUserHasRight(PxBaseDocAR_RE.UserRights.ActionValue.Read);

            if (doctype == DocTypes.ST_SC) return new PxBaseDocST_SC.UserRights().CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.Read);
            if (doctype == DocTypes.ST_AJ) return new PxBaseDocST_AJ.UserRights().CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.Read);
            if (doctype == DocTypes.ST_CJ) return new PxBaseDocST_CJ.UserRights().CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.Read);
            if (doctype == DocTypes.ST_TI) return new PxBaseDocST_TI.UserRights().CurrentUserHasRight(PxBaseDocST_TI.UserRights.ActionValue.Read);
            if (doctype == DocTypes.ST_TO) return new PxBaseDocST_TO.UserRights().CurrentUserHasRight(PxBaseDocST_TO.UserRights.ActionValue.Read);
            if (doctype == DocTypes.ST_XI) return new PxBaseDocST_XI.UserRights().CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.Read);
            if (doctype == DocTypes.ST_XO) return new PxBaseDocST_XO.UserRights().CurrentUserHasRight(PxBaseDocST_XO.UserRights.ActionValue.Read);
            if (doctype == DocTypes.ST_SW) return new PxBaseDocST_SW.UserRights().CurrentUserHasRight(PxBaseDocST_SW.UserRights.ActionValue.Read);
            if (doctype == DocTypes.ST_RO) return new PxBaseDocST_RO.UserRights().CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.Read);

            // Any type code not listed above, including null, is treated as unreadable.
            return false;
        }

        //-----------------------------------------------------------------------------
        // Document Setting
        //-----------------------------------------------------------------------------
        #region Document Setting
        public static bool CanReadDocumentSetting
        {
            get
            {
                // Only members of the Administrators group may open document settings.
                return (PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id));
            }
        }
        /// <summary>
        /// ฟังก์ชั่นแสดง ฟอร์ม สำหรับการ กำหนดรูปแบบ ของเอกสาร
        /// </summary>
        public static void ShowDocumentSetting(System.Windows.Forms.Form mdiParent)
        {
            // Without permission the user gets the standard no-permission alert and no form is
            // opened or created.
            if (!CanReadDocumentSetting)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else
            {
                if (FormSetting == null)
                {
                    FormSetting = new frmSetDOC();
                }
                // The MDI parent is assigned only when one is given; passing null keeps whatever
                // parent the reused form already has.
                if (mdiParent != null) FormSetting.MdiParent = mdiParent;
                FormSetting.Show();
                FormSetting.BringToFront();
            }
        }
        #endregion
        #endregion

        //-----------------------------------------------------------------------------
        // General Document
        //-----------------------------------------------------------------------------
        /// <summary>
        /// ค่า ชุดข้อมูล เอกสาร DOC_DF กำหนดรูปแบบเอกสาร
        /// </summary>
        public static DataTable TableDOC_DF
        {
            get
            {
                // Base filter keeps only rows whose type code starts with one of the five listed
                // prefixes; on a database that is not a CleverRoute database the AR_HX and AP_HX
                // types are also hidden.
                string sql = @"
                SELECT  * FROM DOC_DF 
                WHERE   LEFT(DocType,2) IN ('AP','AR','CR','CS','ST') 
                        -- Hide AR_HX, AP_HX
                        " + ((!PxBaseDoc.Db.IsCleverRouteDB) ? " AND DocType NOT IN ('AR_HX','AP_HX')" : "");

                // *** Edition ***
                if (PxLicenseInfo.ProductEdition.IsExpress)
                {
                    // Express edition hides sixteen type codes (seven AP, seven AR and the two ST
                    // transfer types), so only the remaining basic documents are listed.
                    sql += " AND DocType NOT IN (  'AP_AE','AP_PR','AP_PO','AP_BR','AP_CP','AP_GR','AP_PS',  \r\n" +
                                                "                                            'AR_AI','AR_QT','AR_SO','AR_BI','AR_DR','AR_SR','AR_RE',\r\n" +
                                                "                                            'ST_TI','ST_TO'  )";
                }
                else if (PxLicenseInfo.ProductEdition.IsStandard)
                {
                    // Standard edition hides only the two stock transfer types; for example, on a
                    // non-CleverRoute database it returns every row except AR_HX, AP_HX, ST_TI and
                    // ST_TO.
                    sql += " AND DocType NOT IN ( 'ST_TI','ST_TO' )";
                }
                // ***
                sql += "ORDER BY DPCode";

                // The result is rebuilt from the database on every read of the property; rows come
                // back sorted by DPCode.
                return PxBaseDoc.Data.GetDataTable(sql, "DOC_DF");
            }
        }

        /// <summary>
        /// ราคาขายที่กำหนด (Std / A–F)
        /// </summary>
        public static string PriceX
        {
            // Delegates to the current branch's configured price column, so the value follows
            // whichever branch PxBaseMas currently holds.
            get { return PxBaseMas.Company.Branch.PriceX; }
        }

        /// <summary>
        /// ฟังก์ชั่น ตรวจสอบ ว่ามีเอกสาร รหัสนี้ อยู่หรือไม่
        /// </summary>
        /// <param name="docParam">พารามิเตอร์ เอกสาร</param>
        /// <param name="docId">รหัส เอกสาร</param>
        /// <returns>มีเอกสาร True, ไม่มีเอกสาร False</returns>
        public static bool IsExistDoc(DocParams docParam, long docId)
        {
            string tableName = docParam.TableName;
            // The table comes from the document parameters, so the same check works for every
            // document type that has an Id column.
            string sql = "SELECT COUNT(*) FROM " + tableName + " WHERE Id = " + docId;
            // The COUNT(*) result is unboxed straight to int.
            int count = (int)db.GetScalar(sql);
            return (count > 0);
        }

        /// <summary>
        /// ฟังก์ชั่น ตรวจสอบ ว่าเลขที่ เอกสาร ซ้ำกับเอกสารอื่นหรือไม่
        /// </summary>
        /// <param name="bh_id">ข้อมูล สาขา</param>
        /// <param name="docParam">พารามิเตอร์ เอกสาร</param>
        /// <param name="searchDocNo">เลขที่เอกสาร</param>
        /// <param name="excludeDocId">ไม่รวม เอสารเลข id นี้</param>
        /// <returns>มีเลขที่เอกสารซ้ำ True, ไม่ซ้ำ False</returns>
        public static bool IsExistDocNo(int bh_id, DocParams docParam, string searchDocNo, long excludeDocId)
        {
            string tableName = docParam.TableName;
            // The duplicate check is limited to the same branch and DPCode; the document's own Id
            // is excluded so re-saving a document does not collide with itself. A null number is
            // searched as an empty string and single quotes are doubled before the value is
            // embedded.
            string sql = @"
            SELECT  COUNT(*) FROM " + tableName + @"
            WHERE   BH_Id = " + bh_id + " AND DPCode = '" + docParam.DPCode + "' AND DocNo = '" + (searchDocNo ?? string.Empty).Replace("'", "''") + "' AND Id <> " + excludeDocId;

            int count = (int)db.GetScalar(sql);
            return (count > 0);
        }

        /// <summary>
        /// A share row means the document is open somewhere; it counts as another user only when
        /// the recorded computer name differs from this machine's name, so the same login on a
        /// second machine is reported as another user.
        /// </summary>
        public static bool IsEditingByAnotherUser(int bh_id, DocParams docParam, long docId)
        {
            DataRow dr = ShareObject.GetDataRow(bh_id, docParam, docId);
            return (dr != null && dr["ComputerName"].ToString() != Environment.MachineName);
        }

        public static string GetCurrentEditingUserName(int bh_id, DocParams docParam, long docId)
        {
            // Returns an empty string when no share row exists, that is, when nobody holds the
            // document open.
            DataRow dr = ShareObject.GetDataRow(bh_id, docParam, docId);
            if (dr != null) return dr["UserName"].ToString(); else return string.Empty;
        }

        /// <summary>
        /// ค่าจำนวน รายการลงบันทึกประจำวัน (Calendar memo) ของเอกสาร
        /// </summary>
        /// <param name="docId">รหัส เอสาร</param>
        /// <param name="doctype">ประเภท เอกสาร</param>
        /// <returns>จำนวน</returns>
        public static int GetDocumentMemoCount(long docId, string doctype)
        {
            int n = 0;
            // Counts calendar memos in DOC_MM for this document Id and type; the reader is closed
            // before returning, and n stays 0 if no row is read.
            SqlDataReader dr = db.GetSqlDataReader("SELECT COUNT(*) n FROM DOC_MM WHERE DocId = " + docId + " AND DocType = " + PxSQL.ToValues(doctype));
            if (dr.HasRows)
            {
                dr.Read();
                n = PxConvert.ToInt32(dr["n"]);
            }
            dr.Close();
            return n;
        }

        //-----------------------------------------
        // For Document Item Line
        //-----------------------------------------
        /// <summary>
        /// ฟังก์ชั่น ตรวจสอบ รายการ สำหรับ ว่ารายการ ในเอกสาร ใช้งาน หรือไม่
        /// </summary>
        /// <param name="row">ข้อมูลแถว</param>
        /// <returns>สี่ยง (สำหรับแถวเปล่า True, แถวมีข้อมูล False)</returns>
        public static bool IsBlankItem(DataRow row)
        {
            DataColumnCollection clms = row.Table.Columns;

            // A row is blank when any one test holds: MP_Id is -1, IE_Id is -1, or Description is
            // DBNull or empty. Each test runs only if its column exists, so a table with none of
            // these columns never has blank rows.
            if ((clms.IndexOf("MP_Id") != -1 && row["MP_Id"].Equals(-1))
                ||
                (clms.IndexOf("IE_Id") != -1 && row["IE_Id"].Equals(-1))
                ||
                (clms.IndexOf("Description") != -1
                 && (row["Description"].Equals(DBNull.Value) || row["Description"].Equals(string.Empty)))
                  )
            {
                return true;
            }
            return false;
        }
        protected static void RemoveBlankItems(DataTable iTable)
        {
            DataRow dr;
            // Walks from the last row down so that removing a row never shifts the index of a row
            // not yet visited. Rows.Remove drops the row from the collection rather than marking
            // it deleted.
            for (int i = iTable.Rows.Count - 1; i >= 0; i--)
            {
                dr = iTable.Rows[i];
                if (IsBlankItem(dr))
                {
                    iTable.Rows.Remove(dr);
                }
            }
        }
        protected static void UpdateItemNo(DataTable iTable)
        {
            DataRow dr;
            // Renumbers ItemNo as 1, 2, 3… in the current row order. It writes only when the
            // number differs, so rows already numbered correctly are not touched; after blank rows
            // are removed, for example, the numbers close any gaps.
            for (int i = 0; i < iTable.Rows.Count; i++)
            {
                dr = iTable.Rows[i];
                if (PxConvert.ToInt32(dr["ItemNo"]) != i + 1)
                    dr["ItemNo"] = i + 1;
            }
        }

        protected static void SetColumnValue(DataRow row, string fieldName, object value)
        {
            // Silently skips a missing or read-only column, so one caller can set fields on tables
            // whose schemas differ between document types.
            if (row.Table.Columns.IndexOf(fieldName) != -1 && !row.Table.Columns[fieldName].ReadOnly)
            {
                row[fieldName] = value;
            }
        }

        protected static bool AlertNoItems(ColumnView view)
        {
            // Returns true (and shows an error) when the grid has no rows, telling the caller to
            // stop; for a language other than Thai or US English the message text stays empty.
            if (view.IsEmpty)
            {
                string msg = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    msg = "ไม่สามารถปฏิบัติตามการกระทำนี้ ในขณะที่ยังไม่มีรายการใด ๆ";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    msg = "Cannot perform this action on empty rows of items list.";
                }
                MessageBox.Show(msg, PxShare.ApplicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Retrieves the default warehouse for a document item row based on the previous row value or the primary warehouse of the branch.
        /// </summary>
        /// <param name="bh_id">The primary branch (BH_Id) whose primary warehouse should be used if applicable.</param>
        /// <param name="view">The current ColumnView (e.g., GridView) where the row resides.</param>
        /// <param name="rowHandle">The current row's handle in the view.</param>
        /// <returns>The Warehouse ID to assign to the current row.</returns>
        protected static int GetDocItemsDefaultWH_Id(int bh_id, ColumnView view, int rowHandle)
        {
            // With no previous row to copy from, the branch's primary warehouse is used.
            if (view.IsFirstRow)
            {
                // ✅ No previous row — use primary warehouse of the branch
                return PxBaseMas.Company.Branch.GetPrimaryWarehouseId(bh_id);
            }
            else
            {
                // ✅ Copy from previous visible row
                var prevRowHandle = view.GetVisibleRowHandle(
                    view.GetPrevVisibleRow(view.GetVisibleIndex(rowHandle)));

                // Reads WH_Id from the previous visible row and writes it into the current row as
                // a side effect, even when it is -1.
                var prevValue = view.GetRowCellValue(prevRowHandle, "WH_Id");

                // Set current row’s WH_Id to same as prev
                view.SetRowCellValue(rowHandle, "WH_Id", prevValue);

                // -1 means no warehouse chosen. For example, if the previous row holds 5, the
                // current row gets 5 and 5 is returned; if it holds -1, the cell is set to -1 but
                // the branch's primary warehouse id is returned.
                if (PxConvert.ToInt32(prevValue) != -1)
                    return PxConvert.ToInt32(prevValue);

                // Fallback to branch's primary warehouse
                return PxBaseMas.Company.Branch.GetPrimaryWarehouseId(bh_id);

            }
        }

        /// <summary>
        /// Same steps as GetDocItemsDefaultWH_Id, but it reads and writes the WH_Id_TR column and
        /// falls back to the primary warehouse of the branch passed as bh_id_tr.
        /// </summary>
        protected static int GetDocItemsDefaultWH_Id_TR(int bh_id_tr, ColumnView view, int rowHandle)
        {
            if (view.IsFirstRow)
            {
                // ✅ ไม่มีแถวก่อนหน้า — ใช้คลังหลัก (Primary Warehouse) ของสาขา
                return PxBaseMas.Company.Branch.GetPrimaryWarehouseId(bh_id_tr);
            }
            else
            {
                // ✅ คัดลอกค่าจากแถวก่อนหน้า
                var prevRowHandle = view.GetVisibleRowHandle(
                    view.GetPrevVisibleRow(view.GetVisibleIndex(rowHandle)));

                var prevValue = view.GetRowCellValue(prevRowHandle, "WH_Id_TR");

                // ตั้งค่า WH_Id_TR ของแถวปัจจุบันให้เหมือนแถวก่อนหน้า
                view.SetRowCellValue(rowHandle, "WH_Id_TR", prevValue);

                if (PxConvert.ToInt32(prevValue) != -1)
                    return PxConvert.ToInt32(prevValue);

                // fallback: ใช้คลังหลักของสาขา (ถ้าค่าไม่ถูกต้อง)
                return PxBaseMas.Company.Branch.GetPrimaryWarehouseId(bh_id_tr);
            }
        }



        /// <summary>
        /// Appends one DOC_LG row: the document's branch, Id, type, DPCode and action code, plus
        /// the time, and the branch and user id of whoever is logged in. A database error is shown
        /// to the user rather than thrown.
        /// </summary>
        public static void UpdateLog(DocParams docParam, long docId, int docBH_Id, int action)
        {
            string docType = docParam.DocType;
            string DPCode = docParam.DPCode;

            // Timestamp comes from the local machine clock, not the database server.
            DateTime actionDT = DateTime.Now;

            int bh_id = PxUser.CurrentUser.BH_Id;
            int us_id = PxUser.CurrentUser.US_Id;

            string sql = @" 
                    INSERT  DOC_LG(BH_Id,DocId,DocType,DPCode,Action,ActionDatetime,BH_Id_Action,US_Id)
                    VALUES  (" + PxSQL.ToValues(docBH_Id, docId, docType, DPCode, action, actionDT, bh_id, us_id) + ")";

            PxErrorMsg err = db.ExecQuery(sql);
            if (err != null)
            {
                err.ShowError();
            }
        }

        /// <summary>
        /// ฟังก์ชั่น ค่าราคารับล่าสุด
        /// </summary>
        /// <param name="SP_Id">ผู้ขาย</param>
        /// <param name="BC_Id">Barcode สินค้า</param>
        public static decimal GetLastPurchasePrice(int SP_Id, int BC_Id)
        {
            // Newest DOC_AP_HP line for this supplier and barcode, ordered by document date and
            // then DocNo, both descending.
            string sql =
                    " SELECT TOP 1 I.PurcPrice FROM DOC_AP_HP H,DOC_AP_HP_I I WHERE (H.DocNo = I.DocNo) AND (H.SP_Id = " + SP_Id + ") AND (I.BC_Id = " + BC_Id + ") ORDER BY H.DocDate DESC, H.DocNo DESC";

            SqlDataReader dr = PxBaseDoc.Db.GetSqlDataReader(sql);
            // If there is no HP purchase, the first reader is closed before the variable is reused
            // to query the DOC_AP_RR tables the same way.
            if (!dr.HasRows)
            {
                dr.Close();
                sql =
                    " SELECT TOP 1 I.PurcPrice FROM DOC_AP_RR H,DOC_AP_RR_I I WHERE (H.DocNo = I.DocNo) AND (H.SP_Id = " + SP_Id + ") AND (I.BC_Id = " + BC_Id + ") ORDER BY H.DocDate DESC, H.DocNo DESC";
                dr = PxBaseDoc.Db.GetSqlDataReader(sql);
            }

            if (dr.HasRows)
            {
                dr.Read();
                decimal lastPrice = Convert.ToDecimal(dr[0]);
                dr.Close();
                return lastPrice;
            }

            dr.Close();
            // Returns 0 when neither table has a matching line.
            return new decimal(0);
        }

        public static void UpdateItemNetVal(DocParams docParam, long docId)
        {
            string docType = docParam.DocType;
            string tableName = docParam.TableName;
            string detailTableName = docParam.DetailTableName;
            string sql = "";

            // Deposit documents carry no discount. With Inclusive (0) a vatable line's Val has the
            // VAT stripped, so Total 107 at 7% gives Val 100; with Exclusive (1) Val equals Total.
            // Net is not changed here.
            if (docType == "AP_AE" || docType == "AR_AI")
            {
                sql = @" 
                DECLARE @VatType    int		
                DECLARE @VatRate 	decimal(19,6)

                DECLARE @Inclusive  int
                SET @Inclusive  =   " + 0 + @"

                DECLARE @Exclusive  int
                SET @Exclusive  =   " + 1 + @"

                SELECT  @VatType	= VatType,	 
                        @VatRate	= VatRate	 
                FROM    " + tableName + @"
                WHERE   Id  = " + docId + @"  

                IF @VatType = @Inclusive
                BEGIN 
                    UPDATE " + detailTableName + @" SET Val = CASE Vatable WHEN 'True' THEN Total * 100/(100+@VatRate) ELSE Total END
                    WHERE   DocId = " + docId + @"
                END
                
                IF @VatType = @Exclusive
                BEGIN 
                    UPDATE " + detailTableName + @" SET Val = Total 
                    WHERE   DocId = " + docId + @"
                END	";
            }
            else if (docType.StartsWith("AP") || docType.StartsWith("AR"))
            {
                // The header discount is spread over the lines as a ratio: DiscountAmt / Subtotal,
                // or 0 when Subtotal is 0. For example, with Subtotal 1000 and discount 100 the
                // rate is 0.1; an exclusive 7% vatable line with Total 200 gets Val 180 and Net
                // 192.60. For AP_OE and AR_OI the update filters on DocId alone; every other type
                // also filters on DocType.
                sql = @" 
                    DECLARE @DISCRATE	decimal(19,6)
                    DECLARE @VatType 	int
                    DECLARE @VatRate 	decimal(19,6)

                    DECLARE @Inclusive  int
                    SET @Inclusive  =   " + 0 + @"

                    DECLARE @Exclusive  int
                    SET @Exclusive  =   " + 1 + @"

                    SELECT @DISCRATE	=
                    CASE 					
                          WHEN Subtotal <> 0 THEN	ISNULL(DiscountAmt/Subtotal,0)
                          WHEN Subtotal =  0 THEN 0									
                    END,															
                    
                    @VatType	= VatType,											
                    @VatRate	= VatRate											
                    FROM " + tableName + @"
                    WHERE   Id  = " + docId + @"
                   

                    IF @VatType = @Inclusive
                    BEGIN

                        UPDATE " + detailTableName + @" SET Net =	(Total - (Total * @DISCRATE)),
                                                        Val =	CASE Vatable WHEN 'True' THEN (Total - (Total * @DISCRATE)) * 100/(100+@VatRate) ELSE (Total - (Total * @DISCRATE)) END
                        WHERE   DocId   = " + docId + ((docType == "AP_OE" || docType == "AR_OI") ? "" : " AND DocType = '" + docType + "'") + @"

                    END 
                    ELSE IF @VatType = @Exclusive 
                         BEGIN   

                            UPDATE " + detailTableName + @" SET Net =   CASE Vatable WHEN 'True' THEN (Total - (Total * @DISCRATE)) * (100+@VatRate)/100 ELSE (Total - (Total * @DISCRATE)) END,
                                                            Val =	(Total - (Total * @DISCRATE)) 
                            WHERE   DocId = " + docId + ((docType == "AP_OE" || docType == "AR_OI") ? "" : " AND DocType = '" + docType + "'") + @"

                        END ELSE BEGIN

                            UPDATE " + detailTableName + @" SET Net =	(Total - (Total * @DISCRATE)),
                                                    Val =	(Total - (Total * @DISCRATE)) 
                            WHERE   DocId = " + docId + ((docType == "AP_OE" || docType == "AR_OI") ? "" : " AND DocType = '" + docType + "'") + @"

                        END ";

            }

            else if (docType.StartsWith("ST"))
            {
                // Stock documents have no VAT or discount: Net is cleared to 0 and Val takes the
                // line Total.
                sql = @" 
                        UPDATE " + detailTableName + @" SET Net =	0,
                                                        Val =	Total
                        WHERE   DocId = " + docId + " AND DocType = '" + docType + @"'
                        ";
            }


            // A database error is shown to the user rather than thrown.
            PxErrorMsg err = PxBaseDoc.Db.ExecQuery(sql);
            if (err != null)
            {
                err.ShowError();
            }
        }
        /// <summary>
        /// Computes header totals in memory from the header row and its item rows, and returns them
        /// in a Hashtable whose keys are meant to match header column names.
        /// </summary>
        private static Hashtable _GetDocSummary(DataRow h, DataTable dtDOC_I)
        {
            decimal Qty = 0;
            decimal Subtotal = 0, Subtotal_Vat = 0;
            // A header without a DiscountStr column is treated as having no discount.
            string DSTR = h.Table.Columns.IndexOf("DiscountStr") != -1 ? h["DiscountStr"].ToString() : "";
            decimal DiscountAmt = 0, DiscountAmt_Vat = 0;
            decimal AfterDisc = 0;

            decimal AEAI_AMT = 0;
            // When a header has both AE_Amount and AI_Amount columns, the AI_Amount value wins,
            // because it is assigned second.
            AEAI_AMT = h.Table.Columns.IndexOf("AE_Amount") != -1 ? Convert.ToDecimal(h["AE_Amount"]) : AEAI_AMT;
            AEAI_AMT = h.Table.Columns.IndexOf("AI_Amount") != -1 ? Convert.ToDecimal(h["AI_Amount"]) : AEAI_AMT;

            decimal Total = 0, Total_Vat = 0;
            decimal VatAmt = 0, Net = 0, Val = 0;

            // VatType is compared as the string "I" for inclusive pricing; any other value uses
            // the exclusive formula.
            string VatType = h["VatType"].ToString();
            decimal VatRate = Convert.ToDecimal(h["VatRate"]);
            // Each line is rounded to two places before it is added. Only lines whose Vatable
            // value equals boolean true count toward Subtotal_Vat.
            foreach (DataRow di in dtDOC_I.Rows)
            {
                Qty += decimal.Round(Convert.ToDecimal(di["Qty"]), 2);
                Subtotal += decimal.Round(Convert.ToDecimal(di["Total"]), 2);
                Subtotal_Vat += decimal.Round(di["Vatable"].Equals(true) ? Convert.ToDecimal(di["Total"]) : 0, 2);
            }

            // The same discount string is applied twice, once to the full subtotal and once to the
            // vatable subtotal, so each base gets its own discount amount.
            DiscountAmt = decimal.Round(PxDiscount.GetDiscountValue(Subtotal, DSTR), 2);
            DiscountAmt_Vat = decimal.Round(PxDiscount.GetDiscountValue(Subtotal_Vat, DSTR), 2);

            AfterDisc = Subtotal - DiscountAmt;  // ไม่รวม ค่าหักมัดจำ
            Total = Subtotal - DiscountAmt - AEAI_AMT;
            Total_Vat = Subtotal_Vat - DiscountAmt_Vat - AEAI_AMT;
            // Inclusive: Total_Vat 107 at 7% gives 7 × 107 / 107 = 7, Net stays 107 and Val
            // becomes 100. Exclusive: Total_Vat 100 gives VatAmt 7, and with every line vatable
            // Net becomes 107 and Val 100.
            VatAmt = decimal.Round((VatRate * Total_Vat) / (VatType == "I" ? 100 + VatRate : 100), 2);
            Net = (VatType == "I") ? (Total) : (Total + VatAmt);
            Val = Net - VatAmt;

            return new Hashtable()
            { {"Qty",Qty},{"Subtotal",Subtotal},{"SubTotal_Vat",Subtotal_Vat},{"DiscountAmt",DiscountAmt},{"DiscountAmt_Vat",DiscountAmt_Vat},
              {"AfterDisc",AfterDisc},{"Total",Total},{"Total_Vat",Total_Vat},{"VatAmt",VatAmt},{"Net",Net},{"Val",Val}};
        }

        ///<summary>ฟังก์ชั่น อัพเดตข้อมูลจำนวนรวมของ เอกสาร (Like Subtotal , Total , Vat , Net etc.) </summary>
        public static void __UpdateDocTotal(ref DataRow drDOC, DataTable dtDOC_I, bool postDB)
        {
            // The table name decides which extra balance columns are recomputed after the shared
            // totals.
            string tDOC = drDOC.Table.TableName;

            Hashtable htSUM = new Hashtable();
            htSUM = _GetDocSummary(drDOC, dtDOC_I);

            // Changes between BeginEdit and EndEdit are held as a proposed version and applied
            // together at EndEdit.
            drDOC.BeginEdit();
            foreach (var sumKey in htSUM.Keys)
            {
                // Keys without a matching column in this header table are skipped.
                if (drDOC.Table.Columns.IndexOf(sumKey.ToString()) != -1)
                {
                    drDOC[sumKey.ToString()] = htSUM[sumKey];
                }
            }

            // CP and DR add the pre-VAT amount (Net - VatAmt) to the remaining value, while GR and
            // SR subtract it. With RMValue 500, Net 107 and VatAmt 7, CP gives RightAmt 600 and GR
            // gives 400; DifAmt is 100 in both cases.
            if (tDOC == "DOC_AP_CP")
            {
                decimal AP_RMValue = Convert.ToDecimal(drDOC["AP_RMValue"]);
                decimal Net = Convert.ToDecimal(drDOC["Net"]);
                decimal VatAmt = Convert.ToDecimal(drDOC["VatAmt"]);
                drDOC["RightAmt"] = decimal.Round(Convert.ToDecimal(AP_RMValue + (Net - VatAmt)), 2);
                drDOC["DifAmt"] = decimal.Round(Convert.ToDecimal(AP_RMValue + (Net - VatAmt) - AP_RMValue), 2);
            }
            else if (tDOC == "DOC_AP_GR")
            {
                decimal AP_RMValue = Convert.ToDecimal(drDOC["AP_RMValue"]);
                decimal Net = Convert.ToDecimal(drDOC["Net"]);
                decimal VatAmt = Convert.ToDecimal(drDOC["VatAmt"]);
                drDOC["RightAmt"] = decimal.Round(Convert.ToDecimal(AP_RMValue - (Net - VatAmt)), 2);
                drDOC["DifAmt"] = decimal.Round(Convert.ToDecimal(AP_RMValue - (AP_RMValue - (Net - VatAmt))), 2);
            }
            else if (tDOC == "DOC_AR_DR")
            {
                decimal AR_RMValue = Convert.ToDecimal(drDOC["AR_RMValue"]);
                decimal Net = Convert.ToDecimal(drDOC["Net"]);
                decimal VatAmt = Convert.ToDecimal(drDOC["VatAmt"]);
                drDOC["RightAmt"] = decimal.Round(Convert.ToDecimal(AR_RMValue + (Net - VatAmt)), 2);
                drDOC["DifAmt"] = decimal.Round(Convert.ToDecimal(AR_RMValue + (Net - VatAmt) - AR_RMValue), 2);
            }
            else if (tDOC == "DOC_AR_SR")
            {
                decimal AR_RMValue = Convert.ToDecimal(drDOC["AR_RMValue"]);
                decimal Net = Convert.ToDecimal(drDOC["Net"]);
                decimal VatAmt = Convert.ToDecimal(drDOC["VatAmt"]);
                drDOC["RightAmt"] = decimal.Round(Convert.ToDecimal(AR_RMValue - (Net - VatAmt)), 2);
                drDOC["DifAmt"] = decimal.Round(Convert.ToDecimal(AR_RMValue - (AR_RMValue - (Net - VatAmt))), 2);
            }

            drDOC.EndEdit();
        }

        /// <summary>
        /// Works backwards from a target net amount by appending an adjustment to DiscountStr and
        /// then recomputing all totals. val is the target's pre-VAT value: a NET of 96.30 at 7%
        /// gives 90. With a current Val of 100 the difference is 10; for inclusive pricing it is
        /// grossed up by the VAT rate.
        /// </summary>
        public static void _ReflectDocTotal(ref DataRow drDOC, DataTable dtDOC_I, decimal NET)
        {
            decimal VatRate = PxConvert.ToDecimal(drDOC["VatRate"]);
            string VatType = PxConvert.ToString(drDOC["VatType"]);
            decimal DiscountAmt = PxConvert.ToDecimal(drDOC["DiscountAmt"]);
            decimal val = NET * 100 / (100 + VatRate);
            decimal _difVal = PxConvert.ToDecimal(drDOC["Val"]) - val;
            if (VatType == "I")
            {
                _difVal = _difVal + (_difVal * VatRate / 100);
            }

            // Only the rounded difference is appended, because DiscountAmt is subtracted again
            // below. The format always starts with "+", so 10 becomes "+10.00" and -10 becomes
            // "+-10.00".
            decimal _difADJ = DiscountAmt + decimal.Round(_difVal, 2);

            drDOC.BeginEdit();

            // ถ้าติด - คือ บวก พปไ.  ถ้าติด +  คือ ลบ พปไ.
            drDOC["DiscountStr"] = drDOC["DiscountStr"] + decimal.Round((_difADJ - Convert.ToDecimal(drDOC["DiscountAmt"])), 2).ToString("+#,##0.00;+-#,##0.00");

            drDOC.EndEdit();

            // รีเฟรช หน้าหลักๆื ให้สัมพันธ์ กัน
            __UpdateDocTotal(ref drDOC, dtDOC_I, false);
        }
        /// <summary>
        /// Runs only when a deposit document number is set. An empty deposit table passes, and a
        /// number not found in it also passes. Rows.Find needs a primary key on dtDOC_AE. At the
        /// first check that fails, a Thai message box is shown and false is returned.
        /// </summary>
        public static bool ValidateAE(DataRow drDOC, DataTable dtDOC_AE)
        {
            if (drDOC["AE_DocNo"] != DBNull.Value)
            {
                if (dtDOC_AE.Rows.Count == 0)
                {
                    // เอกสารไม่มีความเคลื่อนไหว
                    return true;
                }
                // The deposit must match this document's VatType and VatRate, and its remaining
                // amount RM_Amount must cover the amount deducted here.
                DataRow daRowAE_Adv = dtDOC_AE.Rows.Find(drDOC["AE_DocNo"]);
                if (daRowAE_Adv != null)
                {
                    if (daRowAE_Adv["VatType"].ToString() != drDOC["VatType"].ToString())
                    {
                        MessageBox.Show("ประเภทราคาในเอกสาร ไม่ตรงกันกับใบจ่ายเงินมัดจำ!");
                        return false;
                    }
                    else if (Convert.ToDecimal(daRowAE_Adv["VatRate"]) != Convert.ToDecimal(drDOC["VatRate"]))
                    {
                        MessageBox.Show("อัตราภาษีมูลค่าเพิ่ม (Vat) ไม่ตรงกันกับใบจ่ายเงินมัดจำ!");
                        return false;
                    }
                    else if (Convert.ToDecimal(daRowAE_Adv["RM_Amount"]) < Convert.ToDecimal(drDOC["AE_Amount"]))
                    {
                        MessageBox.Show("ยอดหักมัดจำ สูงกว่ายอดมัดจำคงเหลือ!");
                        return false;
                    }
                }

            }
            return true;
        }
        /// <summary>
        /// Same checks as ValidateAE, applied to the AI deposit columns and the receipt-deposit
        /// table.
        /// </summary>
        public static bool ValidateAI(DataRow drDOC, DataTable dtDOC_AI)
        {
            if (drDOC["AI_DocNo"] != DBNull.Value)
            {
                if (dtDOC_AI.Rows.Count == 0)
                {
                    // เอกสารไม่มีความเคลื่อนไหว
                    return true;
                }
                DataRow daRowAI_Adv = dtDOC_AI.Rows.Find(drDOC["AI_DocNo"]);
                if (daRowAI_Adv != null)
                {
                    if (daRowAI_Adv["VatType"].ToString() != drDOC["VatType"].ToString())
                    {
                        MessageBox.Show("ประเภทราคาในเอกสาร ไม่ตรงกันกับใบรับเงินมัดจำ!");
                        return false;
                    }
                    else if (Convert.ToDecimal(daRowAI_Adv["VatRate"]) != Convert.ToDecimal(drDOC["VatRate"]))
                    {
                        MessageBox.Show("อัตราภาษีมูลค่าเพิ่ม (Vat) ไม่ตรงกันกับใบรับเงินมัดจำ!");
                        return false;
                    }
                    else if (Convert.ToDecimal(daRowAI_Adv["RM_Amount"]) < Convert.ToDecimal(drDOC["AI_Amount"]))
                    {
                        MessageBox.Show("ยอดหักมัดจำ สูงกว่ายอดมัดจำคงเหลือ!");
                        return false;
                    }
                }
            }
            return true;
        }
        // Neither null nor empty
        public static bool ValidateNonEmptyEdit(BaseEdit edit)
        {
            // Only an empty string fails, so text of spaces passes. The error text is set on the
            // editor for display and cleared again on success.
            if (edit.Text == string.Empty)
            {
                edit.ErrorText = PxResource.GetStringMessages("NotEmpty");
                return false;
            }
            edit.ErrorText = string.Empty;
            return true;
        }
        public static bool ValidateNonMinusEdit(BaseEdit edit)
        {
            // Zero passes; only a negative converted value is flagged, and the error text is
            // cleared on success.
            if (PxConvert.ToDecimal(edit.EditValue) < 0)
            {
                edit.ErrorText = PxResource.GetStringMessages("NotMinus");
                return false;
            }
            edit.ErrorText = string.Empty;
            return true;
        }


        public static void __OpenDocItem(string DPCode, string DocNo)
        {
            return;
        }



    }
}
