/*
 * Decides whether the current POS user may run a function, using long bit masks. A global mask in
 * ConfigPolicy marks which functions are locked at all. A per-group mask in MAS_ST_FG marks which
 * locked functions a group may use, and MAS_ST_FS maps an employee id to that group. HasRight
 * chains these three lookups, while Verify checks only the global mask and hands locked functions
 * to a verification dialog. Every mask read or save is a fresh database round trip; only the
 * description table is cached.
 */
using System.Data;
using System.Windows.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using System.Data.SqlClient;
using Elvotor.Data;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        /// <summary>
        /// Employee Function Lock
        /// </summary>
        static public class POSFunctionLock
        {
            /// <summary>
            /// Cached description table, loaded on the first read of TableFL and then kept for the
            /// life of the process, since nothing here resets it.
            /// </summary>
            private static DataTable tableFL;
            static public DataTable TableFL
            {
                get
                {
                    if (tableFL == null)
                    {
                        tableFL = Data.GetDataTable("SELECT * FROM dt_POS_FuntionLock()");
                        // Keying on FunctionMask lets GetDescription find a row with Rows.Find
                        // using the enum's long value; a Functions value with no matching
                        // FunctionMask gets no description.
                        tableFL.PrimaryKey = new DataColumn[] { tableFL.Columns["FunctionMask"] };
                    }
                    return tableFL;
                }
            }

            static public string GetDescription(Functions function)
            {
                long key = (long)function;
                DataRow row = TableFL.Rows.Find(key);
                // The column name is built from PxResource.Prefix, so the text follows the current
                // resource prefix; an unknown function yields an empty string, which
                // AlertNoPermission then uses as an empty dialog title.
                if (row != null) { return row[PxResource.Prefix + "Description"].ToString(); }
                return string.Empty;
            }

            /// <summary>
            /// แนะนำ ให้ตรวจสอบสิทธิ์การเข้าใช้งานจาก GetFunctionLockedMask
            /// </summary>
            static public long GetFunctionLockedMask()
            {
                long mask = 0;
                // ISNULL turns a NULL column into 0, and an empty ConfigPolicy leaves mask at 0
                // too; either way no function counts as locked, so HasRight and a non-forced
                // Verify allow everything.
                string sSQL = "SELECT ISNULL(POS_FunctionLockedMask,0) mask FROM ConfigPolicy";
                SqlDataReader dr = Db.GetSqlDataReader(sSQL);
                if (dr.HasRows)
                {
                    // Only the first row is read; any further ConfigPolicy rows are ignored.
                    dr.Read();
                    mask = PxConvert.ToInt64(dr["mask"]);
                }
                dr.Close();
                return mask;
            }

            /// <summary>
            /// บันทึกข้อมูลความต้องการ AccessPolicy สำหรับงาน POS
            /// </summary>
            static public void SaveFunctionLockedMask(long functionLockedMask)
            {
                // Updates every ConfigPolicy row, since there is no WHERE clause; a failure is
                // shown to the user and not returned, so callers cannot tell it happened.
                string sSQL = "UPDATE ConfigPolicy SET POS_FunctionLockedMask = " + functionLockedMask;
                PxErrorMsg err = Db.ExecQuery(sSQL);
                if (err != null) { err.ShowError(); }
            }

            /// <summary>
            /// แนะนำ ให้ตรวจสอบสิทธิ์การเข้าใช้งานจาก HasRight
            /// </summary>
            static public long GetPermissionMask(int groupId)
            {
                long mask = 0;
                // A missing group row or a NULL PermissionMask both give 0, which grants no locked
                // function.
                string sSQL = "SELECT ISNULL(PermissionMask,0) mask FROM MAS_ST_FG WHERE Id = " + groupId;
                SqlDataReader dr = Db.GetSqlDataReader(sSQL);
                if (dr.HasRows)
                {
                    dr.Read();
                    mask = PxConvert.ToInt64(dr["mask"]);
                }
                dr.Close();
                return mask;
            }

            /// <summary>
            /// บันทึกข้อมูล PermissionMask
            /// </summary>
            static public void SavePermissionMask(int groupId, long permissionMask)
            {
                // Overwrites the group's whole mask, so callers must combine the bits themselves
                // before saving; errors are shown, not returned.
                string sSQL = "UPDATE MAS_ST_FG SET PermissionMask = " + permissionMask + " WHERE Id = " + groupId;
                PxErrorMsg err = Db.ExecQuery(sSQL);
                if (err != null) { err.ShowError(); }
            }

            /// <summary>
            /// ดู groupId จาก st_id.
            /// </summary>
            /// <returns>-1 mean can't find grouId.</returns>
            static public int GetGroupId(int st_id)
            {
                // -1 is the not-found marker that HasRight tests for; if several MAS_ST_FS rows
                // match, only the first one read is used.
                int groupId = -1;
                string sSQL = "SELECT FG_Id FROM MAS_ST_FS WHERE ST_Id = " + st_id;
                SqlDataReader dr = Db.GetSqlDataReader(sSQL);
                if (dr.HasRows)
                {
                    dr.Read();
                    groupId = PxConvert.ToInt32(dr["FG_Id"]);
                }
                dr.Close();
                return groupId;
            }

            static public void AlertNoPermission(Functions func)
            {
                string msg = PxResource.SetText_TH_EN("ขออภัย! คุณไม่ได้รับอนุญาตสำหรับการกระทำนี้", "Sorry! You does not have a permission for this action.");
                MessageBox.Show(msg, GetDescription(func), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            /// <summary>
            /// Verify (Functions) don't have a right.
            /// </summary>
            static public bool HasRight(int st_id, Functions func)
            {
                long functionLockedMask = POSFunctionLock.GetFunctionLockedMask();
                // Unlocked functions pass without any group lookup. Example: a locked mask of 48
                // (ItemChangePrice 16 | ItemDiscount 32) with func ItemChangeQty 8 gives 48 & 8 =
                // 0, so the result is true.
                if ((functionLockedMask & (long)func) == 0) { return true; } // POSLock ไม่ได้ระบุ Function นี้

                int groupId = POSFunctionLock.GetGroupId(st_id);
                // A locked function is always refused for an employee with no group.
                if (groupId == -1) { return false; } // ไม่มีการ set group ให้ employee

                long permissionMask = POSFunctionLock.GetPermissionMask(groupId);
                // Example: func ItemDiscount 32 with a locked mask of 48 reaches here. A group
                // mask of 36 (ItemShowList 4 | ItemDiscount 32) gives 36 & 32 = 32 > 0, so true; a
                // group mask of 4 gives 0, so false.
                return (permissionMask & (long)func) > 0;
            }



            static public bool Verify(Functions func)
            {
                int st_id;
                // Runs the non-forced check and discards the employee id.
                return Verify(func, false, out st_id);
            }

            static public bool Verify(Functions func, out int st_id)
            {
                return Verify(func, false, out st_id);
            }

            static public bool Verify(Functions func, bool forceVerify, out int st_id)
            {
                long functionLockedMask;
                // With forceVerify the global mask is skipped and the dialog is always shown, even
                // for functions that are not locked.
                if (forceVerify == false)
                {
                    functionLockedMask = GetFunctionLockedMask();
                    if ((functionLockedMask & (long)func) == 0)
                    {
                        // -1 tells the caller that no employee was verified because none was
                        // needed.
                        st_id = -1;
                        return true;
                    }
                }

                frmFunctionVerifyEmp frmdialog = new frmFunctionVerifyEmp(func);
                frmdialog.ShowDialog();

                // The outcome rests entirely on the modal dialog. Verify itself checks no group
                // mask and returns whatever Verified and EmployeeId the dialog holds after it
                // closes.
                st_id = frmdialog.EmployeeId;
                return frmdialog.Verified;
            }


            /// <summary>
            /// Each base member is a single bit, so several can be OR-ed into the masks stored in
            /// ConfigPolicy and MAS_ST_FG. The long backing is needed because values such as
            /// CustomerDelete and CustomerMemberCardRenewal exceed the 32-bit int range.
            /// </summary>
            public enum Functions : long
            {
                LogOnPOS = 1,
                LogOnBackDate = 2,

                ItemShowList = 4,
                ItemChangeQty = 8,
                ItemChangePrice = 16,
                ItemDiscount = 32,
                ItemChangeWarehouse = 64,
                ItemChangePriceNo = 128,
                ItemChangeVatable = 256,
                ItemVoid = 512,

                TranDiscount = 1024,
                TranCharge = 2048,
                TranHold = 4096,
                TranVoid = 8192,
                TranCopy = 16384,
                TranRefund = 32768,

                DrawerOpenNoSales = 65536,
                DrawerCashIn = 131072,
                DrawerCashOut = 262144,
                DrawerQueryMoney = 524288,

                GeneralQueryDailyAmountSold = 1048576,
                GeneralQueryStockBalance = 2097152,
                GeneralEditPublicRelationText = 4194304,
                GeneralFullTaxInvoice = 8388608,
                GeneralCreditNotes = 16777216,

                CustomerAddNew = 536870912,
                CustomerEditing = 1073741824,
                CustomerDelete = 2147483648,


                CustomerMemberCardRenewal = 4294967296,

                TreatmentPF_Add = 8589934592,
                TreatmentPF_Edit = 17179869184,
                TreatmentPF_Cancel = 34359738368,
                TreatmentPF_EditExpireDate = 68719476736,

                // Other names callers use for the same functions.
                ChangeCashier = LogOnPOS, PastDateBill = LogOnBackDate,
                /// <summary>
                /// Each alias shares its target's bit, so a check on ItemPrice is the same check as
                /// one on ItemChangePrice.
                /// </summary>
                ItemList = ItemShowList, ItemQty = ItemChangeQty, ItemPrice = ItemChangePrice, ItemPriceNo = ItemChangePriceNo,
                ItemVatable = ItemChangeVatable, ItemWH = ItemChangeWarehouse,
                ManualDiscount = TranDiscount, ShowCharage = TranCharge,
                OpenCashDawer = DrawerOpenNoSales, CountMoneyInDrawer = DrawerQueryMoney,
                SaleSummary = GeneralQueryDailyAmountSold, StockBalance = GeneralQueryStockBalance,
                DisplayAds = GeneralEditPublicRelationText, FullTaxInvoice = GeneralFullTaxInvoice, DocCreditNote = GeneralCreditNotes,

            }

        } // class POSFunctionLock


    } // class PxBaseMas

}
