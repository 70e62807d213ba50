/*
 * Builds the report navigation trees for two report menus and opens report windows and report
 * layout files. ExtraReport and GeneralReport each fill a DevExpress TreeList with group nodes and
 * report nodes; every appended row carries the form Type to open (null for groups) and a localized
 * caption, and report nodes keep their permission value or a DocParams in Tag. With
 * hideOnNoPermission set, a report node is skipped when the current user's right text lacks its
 * ActionValue, and RemoveOnNoChildren then drops groups left empty. With it cleared, every report
 * allowed by license and configuration is listed, so the nested UserRights classes can reuse the
 * tree in their permission editor. Static members share the data context set by SetData and offer
 * helpers to show or reuse the document report window, warn about empty reports and load a report
 * file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Data;
using System.Reflection;
using Elvotor.User;
using Elvotor.Forms;
using Elvotor.Util;
using System.IO;
using Elvotor.Garmenix.LicenseServer;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Elvotor.Controls;
using Elvotor.Base.Document;
using FastReport;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Static state set through SetData is shared by every caller in the process, and nothing here
    /// resets it; the nested classes hold only per-tree state.
    /// </summary>
    public class PxReport
    {
        public static PxDb Db { get; set; }
        public static PxData Data { get; set; }

        /// <summary>
        /// Stores both the data object and its Db, so Db and Data refer to the same source. It
        /// reads data.Db first, so a null argument throws before either property changes.
        /// </summary>
        public static void SetData(PxData data)
        {
            Db = data.Db;
            Data = data;
        }

        public static void LoadData()
        {
        }

        /// <summary>
        /// Read through PxBaseMas.Company.Branch on every access, so it reflects whatever branch is
        /// loaded there at that moment rather than a value captured here.
        /// </summary>
        public static string PriceX { get { return PxBaseMas.Company.Branch.PriceX; } }

        #region Show form

        /// <summary>
        /// Delegates to PxForm.ShowForm with the form type; whether an existing instance is reused
        /// is decided there, not here.
        /// </summary>
        public static void ShowGeneralReportNav()
        {
            PxForm.ShowForm(typeof(frmGeneralReport));
        }

        public static void ShowExtraReportNav()
        {
            PxForm.ShowForm(typeof(frmExtraReport));
        }

        /// <summary>
        /// Scans the open frmRepDocumentReport instances returned by PxForm.GetExistFormInstance
        /// and returns the first whose DocParam property, read by reflection, compares equal to
        /// docParam with the == operator. It returns null when no window is open or none matches.
        /// </summary>
        public static Form FindDocumentReportForm(DocParams docParam)
        {
            Type t = typeof(frmRepDocumentReport);
            Form[] forms = PxForm.GetExistFormInstance(t);

            for (int i = 0; i < forms.Length; i++)
            {
                // The property is looked up by name on the form type, so renaming DocParam on
                // frmRepDocumentReport makes p null and the following GetValue call throw.
                PropertyInfo p = t.GetProperty("DocParam");
                DocParams param2 = (DocParams)p.GetValue(forms[i], null);

                if (param2 == docParam) { return forms[i]; }
            }

            return null;
        }

        /// <summary>
        /// Reuses a window that already shows the same document parameters, or else creates a new
        /// one. Either way the form is parented to mdiParent and shown, and the wait cursor covers
        /// the lookup and any construction.
        /// </summary>
        public static void OpenDocumentReport(DocParams docParam, Form mdiParent)
        {
            Cursor.Current = Cursors.WaitCursor;
            Form frm = FindDocumentReportForm(docParam);

            if (frm != null)
            {
                // The parent is reassigned on every call, so a found window is moved under the MDI
                // container passed in this time. BringToFront raises it above sibling windows.
                frm.MdiParent = mdiParent;
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                // Activator picks the frmRepDocumentReport constructor that accepts the single
                // DocParams argument.
                frm = (Form)Activator.CreateInstance(typeof(frmRepDocumentReport), new object[] { docParam });
                frm.MdiParent = mdiParent;
                frm.Show();
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Shows a localized no-data message, titled with reportName, only when isNoReportData is
        /// true. It returns the flag unchanged, so a caller can warn and test in one condition.
        /// </summary>
        public static bool AlertNoReportData(bool isNoReportData, string reportName)
        {
            if (isNoReportData)
            {
                string msg = PxResource.SetText_TH_EN("ไม่มีข้อมูลในรายงาน!", "No Report Data!");
                MessageBox.Show(msg, reportName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return isNoReportData;
        }

        /// <summary>
        /// Opens the label printing form non-modally and passes the given table straight to its
        /// constructor.
        /// </summary>
        public static void PrintLabel(DataTable tableCT)
        {
            frmCustomer_PrintLabel frm = new frmCustomer_PrintLabel(tableCT);
            frm.Show();
        }
        /// <summary>
        /// Load รายงาน
        /// </summary>
        /// <param name="report">Report Object</param>
        /// <param name="filePath">ชื่อไฟล์รายงาน</param>
        public static bool LoadReportForm(FastReport.Report report, string filePath)
        {
            // Existence is checked first, so a missing layout produces a message naming the path
            // and a false result instead of an exception from Report.Load. True means report now
            // holds the loaded layout.
            if (File.Exists(filePath))
            {
                report.Load(filePath);
                return true;
            }
            else
            {
                // The path is appended on its own line in quotes, so the user sees exactly which
                // file was looked for.
                MessageBox.Show(PxResource.SetText_TH_EN("ไม่พบฟอร์มรายงาน", "Report form is not found") + "\n'" + filePath + "'", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region ExtraReport
        /// <summary>
        /// Builds the extra report menu into the TreeList passed in. CreateNodes is the entry
        /// point, and each call appends a fresh set of root nodes without clearing the ones already
        /// there.
        /// </summary>
        public class ExtraReport
        {
            TreeList treeList;
            public ExtraReport(TreeList treeList)
            {
                this.treeList = treeList;
            }

            /// <summary>
            /// Set by CreateNodes before any node is built, then read by the permission-checking
            /// CreateNodeCore overload.
            /// </summary>
            bool hideOnNoPermission;

            /// <summary>
            /// Root groups are appended in call order, which fixes their order in the tree. The
            /// treatment group depends on a license feature. The group gated by user name is built
            /// only when hideOnNoPermission is true, so the permission editor never lists it.
            /// </summary>
            public void CreateNodes(bool hideOnNoPermission)
            {
                this.hideOnNoPermission = hideOnNoPermission;

                GeneralReport();
                
                if (PxLicenseInfo.Features.HasTreatment)
                {
                    TreatmentReport();
                }

                InventoryReport();
                FinanceReport();
                CustomerReport();

                if (hideOnNoPermission)
                {
                    // Both sides are compared on the upper-cased user name, so the match ignores
                    // letter case.
                    if (PxUser.CurrentUser.UserName.ToUpper() == "MITETOR" || PxUser.CurrentUser.UserName.ToUpper() == "AUDITOR")
                    {
                        MitetorReport();
                    }
                }

                CustomReport();
            }

            /// <summary>
            /// Field initializers run before the constructor body, so this UserRights is created
            /// with every ExtraReport. That includes the one built inside the permission editor,
            /// and its constructor may write default rights.
            /// </summary>
            UserRights userRight = new UserRights();

            /// <summary>
            /// This is the unchecked overload used for group nodes. It always appends a row with
            /// the Type (null here) and the localized caption, and it leaves Tag empty.
            /// </summary>
            TreeListNode CreateNodeCore(Type reportType, string reportName, TreeListNode parentNode)
            {
                TreeListNode node = treeList.AppendNode(new object[] { reportType, PxResource.GetStringReport(reportName) }, parentNode);
                return node;
            }

            /// <summary>
            /// This is the permission-checked overload for report nodes. When hideOnNoPermission is
            /// true and the current user lacks reportId, it returns null and adds nothing;
            /// otherwise it appends the node. Callers ignore the result, so a skipped report just
            /// leaves its group smaller.
            /// </summary>
            TreeListNode CreateNodeCore(Type reportType, UserRights.ActionValue reportId, string reportName, TreeListNode parentNode)
            {
                if (hideOnNoPermission && !userRight.CurrentUserHasRight(reportId))
                {
                    return null;
                }

                TreeListNode node = treeList.AppendNode(new object[] { reportType, PxResource.GetStringReport(reportName) }, parentNode);
                // Only report nodes get a Tag; group nodes from the other overload keep Tag empty.
                node.Tag = reportId;

                return node;
            }

            /// <summary>
            /// Removes a node that ended with no children, either from its parent's collection or
            /// from the tree roots when it has no parent. Only direct children count, so an inner
            /// group must be pruned before its parent.
            /// </summary>
            void RemoveOnNoChildren(TreeListNode node)
            {
                if (!node.HasChildren)
                {
                    if (node.ParentNode != null)
                    {
                        node.ParentNode.Nodes.Remove(node);
                    }
                    else
                    {
                        treeList.Nodes.Remove(node);
                    }
                }
            }

            /// <summary>
            /// Captured from PxShare.IsBackApplication when the builder is constructed, and used to
            /// gate reports that are listed only when it is true.
            /// </summary>
            bool isBO = PxShare.IsBackApplication;

            /// <summary>
            /// The root general group is expanded and holds the sales subgroup. The root itself is
            /// never passed to RemoveOnNoChildren, so it stays even when the sales group is pruned.
            /// </summary>
            void GeneralReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "GeneralReport", null);
                n1.Expanded = true;

                SalesReport(n1);
            }

            /// <summary>
            /// Each report node checks the right for its own ActionValue. The license-gated _FX
            /// entry reuses ExRepSales_SkuReport, so one right shows or hides both SKU entries.
            /// </summary>
            void SalesReport(TreeListNode parentNode)
            {
                TreeListNode n1 = CreateNodeCore(null, "SalesReport", parentNode);

                CreateNodeCore(typeof(frmExRepSales_DailyReport), UserRights.ActionValue.ExRepSales_DailyReport, "Sales_DailyReport", n1);
                CreateNodeCore(typeof(frmExRepSales_MonthlyReport), UserRights.ActionValue.ExRepSales_MonthlyReport, "Sales_MonthlyReport", n1);
                CreateNodeCore(typeof(frmExRepSales_SkuReport), UserRights.ActionValue.ExRepSales_SkuReport, "Sales_SkuReport", n1);

                if (PxLicenseInfo.Features.HasFashionShop)
                {
                    CreateNodeCore(typeof(frmExRepSales_SkuReport_FX), UserRights.ActionValue.ExRepSales_SkuReport, "Sales_SkuReport_FX", n1);
                }

                CreateNodeCore(typeof(frmExRepSales_EmployeeReport), UserRights.ActionValue.ExRepSales_EmployeeReport, "Sales_EmployeeReport", n1);
                CreateNodeCore(typeof(frmExRepSales_SupplierReport), UserRights.ActionValue.ExRepSales_SupplierReport, "Sales_SupplierReport", n1);
                CreateNodeCore(typeof(frmExRepSales_CustomerReport), UserRights.ActionValue.ExRepSales_CustomerReport, "Sales_CustomerReport", n1);
                CreateNodeCore(typeof(frmExRepSales_TopSellingReport), UserRights.ActionValue.ExRepSales_TopSellingReport, "Sales_TopSellingReport", n1);

                parentNode.Expanded = true;
                n1.Expanded = true;

                // Drops the sales group when every report in it was hidden for the current user.
                RemoveOnNoChildren(n1);
            }

            /// <summary>
            /// Built only when the license has the treatment feature. Each entry needs its own
            /// right, and the group is pruned when every entry is hidden.
            /// </summary>
            void TreatmentReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "TreatmentReport", null);

                CreateNodeCore(typeof(frmExRepTreatment_BranchReport), UserRights.ActionValue.ExRepTreatment_BranchReport, "Treatment_BranchReport", n1);
                CreateNodeCore(typeof(frmExRepTreatment_EmployeeReport), UserRights.ActionValue.ExRepTreatment_EmployeeReport, "Treatment_EmployeeReport", n1);
                CreateNodeCore(typeof(frmExRepTreatment_PerformTimesReport), UserRights.ActionValue.ExRepTreatment_PerformTimesReport, "Treatment_PerformTimesReport", n1);
                CreateNodeCore(typeof(frmExRepTreatment_OutstandingUseReport), UserRights.ActionValue.ExRepTreatment_OutstandingUseReport, "Treatment_OutstandingUseReport", n1);
                CreateNodeCore(typeof(frmExRepTreatment_CustomerPerformDailyReport), UserRights.ActionValue.ExRepTreatment_CustomerPerformDailyReport, "Treatment_CustomerPerformDailyReport", n1);
                CreateNodeCore(typeof(frmExRepTreatment_CustomerPerformTrackingReport), UserRights.ActionValue.ExRepTreatment_CustomerPerformTrackingReport, "Treatment_CustomerPerformTrackingReport", n1);
                CreateNodeCore(typeof(frmExRepTreatment_OutstandingAndExpiryReport), UserRights.ActionValue.ExRepTreatment_OutstandingAndExpiryReport, "Treatment_OutstandingAndExpiryReport", n1);

                n1.Expanded = true;
                RemoveOnNoChildren(n1);
            }

            /// <summary>
            /// The _FX entries appear only with the fashion shop feature and share the right of the
            /// plain entry. Ship-to-branch has two independent gates, the enterprise edition for
            /// the plain form and the feature for the _FX form, so either, both or neither may
            /// appear.
            /// </summary>
            void InventoryReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "InventoryReport", null);

                CreateNodeCore(typeof(frmExRepInventory_StockBalanceReport), UserRights.ActionValue.ExRepInventory_StockBalanceReport, "Inventory_StockBalanceReport", n1);
                if (PxLicenseInfo.Features.HasFashionShop)
                {
                    CreateNodeCore(typeof(frmExRepInventory_StockBalanceReport_FX), UserRights.ActionValue.ExRepInventory_StockBalanceReport, "Inventory_StockBalanceReport_FX", n1);
                }
                CreateNodeCore(typeof(frmExRepInventory_StockBalanceByGXReport), UserRights.ActionValue.ExRepInventory_StockBalanceByGXReport, "Inventory_StockBalanceByGXReport", n1);
                CreateNodeCore(typeof(frmExRepInventory_StockCardReport), UserRights.ActionValue.ExRepInventory_StockCardReport, "Inventory_StockCardReport", n1);
                CreateNodeCore(typeof(frmExRepInventory_StockCardByWHReport), UserRights.ActionValue.ExRepInventory_StockCardByWHReport, "Inventory_StockCardByWHReport", n1);
                CreateNodeCore(typeof(frmExRepInventory_MovingReport), UserRights.ActionValue.ExRepInventory_MovingReport, "Inventory_MovingReport", n1);
                if (PxLicenseInfo.ProductEdition.IsEnterprise)
                {
                    CreateNodeCore(typeof(frmExRepInventory_ShipToBranchReport), UserRights.ActionValue.ExRepInventory_ShipToBranchReport, "Inventory_ShipToBranchReport", n1);
                }
                if (PxLicenseInfo.Features.HasFashionShop)
                {
                    CreateNodeCore(typeof(frmExRepInventory_ShipToBranchReport_FX), UserRights.ActionValue.ExRepInventory_ShipToBranchReport, "Inventory_ShipToBranchReport_FX", n1);
                }
                CreateNodeCore(typeof(frmExRepInventory_ReorderPointReport), UserRights.ActionValue.ExRepInventory_ReorderPointReport, "Inventory_ReorderPointReport", n1);

                n1.Expanded = true;
                RemoveOnNoChildren(n1);
            }

            /// <summary>
            /// Creates a finance group with an empty POS subgroup and prunes the child before the
            /// parent. Nothing is ever added, so POS is removed first, which leaves the finance
            /// group childless; it is removed too, and the tree never shows either node.
            /// </summary>
            void FinanceReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "FinanceReport", null);
                TreeListNode n12 = CreateNodeCore(null, "POS", n1);

                RemoveOnNoChildren(n12);
                RemoveOnNoChildren(n1);
            }

            /// <summary>
            /// Only the standard-enterprise edition gets this group. It is not pruned, so it stays
            /// visible even when the user has rights to none of its reports.
            /// </summary>
            void CustomerReport()
            {
                if (PxLicenseInfo.ProductEdition.IsStandardEnterprise)
                {
                    TreeListNode n1 = CreateNodeCore(null, "CustomerReport", null);

                    // The member card report is added only under the IsCustom_Dradato
                    // configuration, ahead of the other customer reports.
                    if (PxConfigDb.IsCustom_Dradato)
                    {
                        CreateNodeCore(typeof(frmCustomer_MemberCardReport), UserRights.ActionValue.ExCustomer_MemberCardReport, "Customer_MemberCardReport", n1);
                    }

                    CreateNodeCore(typeof(frmCustomer_CustomerStatistic), UserRights.ActionValue.ExCustomer_CustomerStatistic, "Customer_CustomerStatistic", n1);
                    CreateNodeCore(typeof(frmCustomer_CustomerFilteringReport), UserRights.ActionValue.ExCustomer_CustomerFilteringReport, "Customer_CustomerFilteringReport", n1);
                    CreateNodeCore(typeof(frmCustomer_CustomerReturnVisit), UserRights.ActionValue.ExCustomer_CustomerReturnVisit, "Customer_CustomerReturnVisit", n1);
                    CreateNodeCore(typeof(frmCustomer_NewNExistsPurchasingReport), UserRights.ActionValue.ExCustomer_NewNExistsPurchasingReport, "Customer_NewNExistsPurchasingReport", n1);
                    CreateNodeCore(typeof(frmCustomer_PurchaseNPointReport), UserRights.ActionValue.ExCustomer_PurchaseNPointReport, "Customer_PurchaseNPointReport", n1);
                    CreateNodeCore(typeof(frmCustomer_TopSpendingReport), UserRights.ActionValue.ExCustomer_TopSpendingReport, "Customer_TopSpendingReport", n1);
                    CreateNodeCore(typeof(frmCustomer_MembershipExpireReport), UserRights.ActionValue.ExCustomer_MembershipExpireReport, "Customer_MembershipExpireReport", n1);
                    CreateNodeCore(typeof(frmCustomer_InactiveCustomerReport), UserRights.ActionValue.ExCustomer_InactiveCustomerReport, "Customer_InactiveCustomerReport", n1);
                    CreateNodeCore(typeof(frmCustomer_PrintLabel), UserRights.ActionValue.ExCustomer_PrintLabel, "Customer_PrintLabel", n1);

                    n1.Expanded = true;
                }
            }

            /// <summary>
            /// Lists its single report only when isBO is true, and that report is gated by
            /// ExRepInventory_StockBalanceReport rather than by a value of its own. The group is
            /// not pruned, so it can appear with no children.
            /// </summary>
            void MitetorReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "MitetorReport", null);

                if (isBO)
                {
                    CreateNodeCore(typeof(frmExRepMitetor_ProfitBySaleOrderReport), UserRights.ActionValue.ExRepInventory_StockBalanceReport, "Mitetor_ProfitBySaleOrderReport", n1);
                }
                
                n1.Expanded = true;
            }

            void GeneralInfo()
            {
            }

            /// <summary>
            /// At most one configuration branch applies: IsCustom_Dradato is checked first, then
            /// IsCustom_Obvalin. Each adds its report only when isBO is true, and the group is
            /// pruned when nothing was added, which covers every other configuration.
            /// </summary>
            void CustomReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "CustomReport", null);

                if (PxConfigDb.IsCustom_Dradato)
                {
                    if (isBO)
                    {
                        CreateNodeCore(typeof(frmExRepCustomIxreNex_CustomerPointEditingReport), UserRights.ActionValue.ExRepCustomIxreNex_CustomerPointEditingReport, "CustomIxreNex_CustomerPointEditingReport", n1);
                    }
                }
                else if (PxConfigDb.IsCustom_Obvalin)
                {
                    if (isBO)
                    {
                        CreateNodeCore(typeof(frmExRepCustomObvalin_SellThruOnhandReport), UserRights.ActionValue.ExRepCustomObvalin_SellThruOnhandReport, "CustomObvalin_SellThruOnhandReport", n1);
                    }
                }

                n1.Expanded = true;
                RemoveOnNoChildren(n1);
            }

            /// <summary>
            /// This is the permission module for the extra reports. The constructor seeds full
            /// rights for the administrator and user groups when IsFirstSetting reports true, and
            /// it rewrites the administrators' entry when its stored text differs in length from
            /// the full-control text built from ActionValue.
            /// </summary>
            public class UserRights : PxUser.BaseUserRight
            {
                public UserRights()
                {
                    // Set before any base-class call in this constructor, so each call below runs
                    // with this module id and name.
                    ModuleId = 196686;
                    ModuleName = "Extra Report";

                    if (IsFirstSetting())
                    {
                        CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValueText(typeof(ActionValue)));
                        CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValueText(typeof(ActionValue)));
                    }

                    // Only lengths are compared. The administrators' entry is rewritten with full
                    // control when its text length differs from the full-control text; a text of
                    // the same length but different contents is left as it is.
                    if (GetUserRightValueText(PxUser.Administrators.Id).Length != GetFullControlRightValueText(typeof(ActionValue)).Length)
                    {
                        CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValueText(typeof(ActionValue)));
                    }
                }

                /// <summary>
                /// Returns true when the decimal text of the action value occurs anywhere in the
                /// current user's right text. For example, ExRepSales_DailyReport is 631418, so the
                /// check looks for "631418" as a substring. The right text is fetched through
                /// GetUserRightValueText on every call.
                /// </summary>
                public bool CurrentUserHasRight(ActionValue actionValue)
                {
                    string rightValue = GetUserRightValueText(PxUser.CurrentUser.US_Id);
                    return rightValue.IndexOf(((int)actionValue).ToString()) == -1 ? false : true;
                }

                /// <summary>
                /// Opens the permission editor modally. Its tree is filled with CreateNodes(false),
                /// so every report allowed by license and configuration appears regardless of the
                /// current user's rights, each with its ActionValue in Tag. RefreshUserRightValue
                /// runs only when the dialog returns OK.
                /// </summary>
                public void OpenUserRightSettingForm()
                {
                    frmSetUR_Report frm = new frmSetUR_Report(this);
                    new ExtraReport(frm.treeList).CreateNodes(false);

                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        RefreshUserRightValue();
                    }
                }

                /// <summary>
                /// Each value is written in decimal into right texts and found there by substring
                /// in CurrentUserHasRight. Two members with the same value would therefore share
                /// one right.
                /// </summary>
                public enum ActionValue
                {
                    ExRepSales_DailyReport = 631418,
                    ExRepSales_MonthlyReport = 486329,
                    ExRepSales_SkuReport = 254658,
                    ExRepSales_EmployeeReport = 848337,
                    ExRepSales_SupplierReport = 172838,
                    ExRepSales_CustomerReport = 942113,
                    ExRepSales_TopSellingReport = 661064,
                    ExRepTreatment_EmployeeReport = 224679,
                    ExRepTreatment_BranchReport = 555090,
                    ExRepTreatment_PerformTimesReport = 518086,
                    ExRepTreatment_OutstandingUseReport = 389013,
                    ExRepTreatment_CustomerPerformDailyReport = 444854,
                    ExRepTreatment_CustomerPerformTrackingReport = 532237,
                    ExRepTreatment_OutstandingAndExpiryReport = 336016,
                    ExRepInventory_StockBalanceReport = 292633,
                    ExRepInventory_StockBalanceByGXReport = 765316,
                    ExRepInventory_StockCardReport = 154015,
                    ExRepInventory_StockCardByWHReport = 808403,
                    ExRepInventory_MovingReport = 963354,
                    ExRepInventory_ShipToBranchReport = 390154,
                    ExRepInventory_ReorderPointReport = 638698,
                    ExCustomer_MemberCardReport = 450673,
                    ExCustomer_PurchaseHistory = 649727,
                    ExCustomer_CustomerStatistic = 440426,
                    ExCustomer_CustomerFilteringReport = 604739,
                    ExCustomer_CustomerReturnVisit = 570970,
                    ExCustomer_NewNExistsPurchasingReport = 763139,
                    ExCustomer_PurchaseNPointReport = 960952,
                    ExCustomer_TopSpendingReport = 209278,
                    ExCustomer_MembershipExpireReport = 245631,
                    ExCustomer_InactiveCustomerReport = 273312,
                    ExCustomer_PrintLabel = 422675,
                    ExRepCustomIxreNex_CustomerPointEditingReport = 256277,
                    ExRepCustomObvalin_SellThruOnhandReport = 658861,
                }
            }
        }
        #endregion

        #region GeneralReport
        /// <summary>
        /// Builds the general report menu with the same node scheme as ExtraReport. It also adds
        /// document report nodes read from the document definitions table, and it wraps node
        /// building in BeginUpdate and EndUpdate.
        /// </summary>
        public class GeneralReport
        {
            TreeList treeList;
            public GeneralReport(TreeList treeList)
            {
                this.treeList = treeList;
            }

            bool hideOnNoPermission;

            /// <summary>
            /// BeginUpdate and EndUpdate bracket every append and removal, so the control lays out
            /// once for the whole tree. Roots are added in this order: general, inventory, finance,
            /// VAT, checking; CustomerReport adds nothing.
            /// </summary>
            public void CreateNodes(bool hideOnNoPermission)
            {
                this.hideOnNoPermission = hideOnNoPermission;

                treeList.BeginUpdate();

                GeneralsReport();
                InventoryReport();
                FinanceReport();
                VatableReport();
                CustomerReport();
                CheckingReport();

                treeList.EndUpdate();
            }

            /// <summary>
            /// Created with every GeneralReport through this field initializer, which runs the
            /// UserRights constructor and its default-right checks.
            /// </summary>
            UserRights userRight = new UserRights();

            TreeListNode CreateNodeCore(Type reportType, string reportName, TreeListNode parentNode)
            {
                TreeListNode node = treeList.AppendNode(new object[] { reportType, PxResource.GetStringReport(reportName) }, parentNode);
                return node;
            }

            /// <summary>
            /// Returns null and adds nothing when hideOnNoPermission is true and the user lacks
            /// reportId; otherwise the node carries reportId in Tag.
            /// </summary>
            TreeListNode CreateNodeCore(Type reportType, UserRights.ActionValue reportId, string reportName, TreeListNode parentNode)
            {
                if (hideOnNoPermission && !userRight.CurrentUserHasRight(reportId))
                {
                    return null;
                }

                TreeListNode node = treeList.AppendNode(new object[] { reportType, PxResource.GetStringReport(reportName) }, parentNode);
                node.Tag = reportId;

                return node;
            }

            /// <summary>
            /// Rows with DPType 2 whose DocType begins with type, ordered by DPCode, are the
            /// candidates. For each one the user can read, rows with DPType 3 and that DocType are
            /// fetched. One match becomes a single leaf under parentNode; several become a group
            /// captioned from the DPType 2 row, with one leaf each; no match adds nothing.
            /// </summary>
            void CreateDocumentNode(string type, TreeListNode parentNode)
            {
                DataTable table = PxBaseDoc.TableDOC_DF;
                // type is placed before the % wildcard in the LIKE pattern, so "AR" selects every
                // DocType beginning with AR.
                DataRow[] rows = table.Select("DPType = 2 AND DocType LIKE '" + type + "%'", "DPCode");

                foreach (DataRow row in rows)
                {
                    string docType = PxConvert.ToString(row["DocType"]);
                    // Document types the user cannot read are skipped entirely, leaving neither a
                    // leaf nor a group.
                    if (PxBaseDoc.CanRead(docType))
                    {
                        DataRow[] rows2 = table.Select("DPType = 3 AND DocType LIKE " + PxSQL.ToValues(docType), "DPCode");

                        if (rows2.Length == 1)
                        {
                            DataRow row2 = rows2[0];
                            // The caption comes from the column whose name is PxResource.Prefix
                            // followed by DocDesc. Tag holds a DocParams built from the row's
                            // DPCode, and the form type is frmRepDocumentReport for every document
                            // leaf.
                            TreeListNode n1 = treeList.AppendNode(new object[] { typeof(frmRepDocumentReport), row2[PxResource.Prefix + "DocDesc"] }, parentNode);
                            n1.Tag = new DocParams(PxConvert.ToString(row2["DPCode"]));
                        }
                        else if (rows2.Length > 1)
                        {
                            // The group row has a null form type, like other group nodes, and
                            // takes its caption from the DPType 2 row rather than from the DPType
                            // 3 rows.
                            TreeListNode n1 = treeList.AppendNode(new object[] { null, row[PxResource.Prefix + "DocDesc"] }, parentNode);

                            foreach (DataRow row2 in rows2)
                            {
                                TreeListNode n2 = treeList.AppendNode(new object[] { typeof(frmRepDocumentReport), row2[PxResource.Prefix + "DocDesc"] }, n1);
                                n2.Tag = new DocParams(PxConvert.ToString(row2["DPCode"]));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Prunes only when the node has no direct children, so it must run on inner groups
            /// before their parents.
            /// </summary>
            void RemoveOnNoChildren(TreeListNode node)
            {
                if (!node.HasChildren)
                {
                    if (node.ParentNode != null)
                    {
                        node.ParentNode.Nodes.Remove(node);
                    }
                    else
                    {
                        treeList.Nodes.Remove(node);
                    }
                }
            }

            /// <summary>
            /// Creates nothing and returns null unless the edition is standard-enterprise or this
            /// is the front application. Otherwise it returns the group, which may already have
            /// been detached from parentNode if every report in it was hidden.
            /// </summary>
            TreeListNode CreditorReport(TreeListNode parentNode)
            {
                TreeListNode n1 = null;

                if (PxLicenseInfo.ProductEdition.IsStandardEnterprise || PxShare.IsFrontApplication)
                {
                    n1 = CreateNodeCore(null, "CreditorReport", parentNode);

                    CreateNodeCore(typeof(frmRepCreditor_DepositPayableReport), UserRights.ActionValue.RepCreditor_DepositPayableReport, "Creditor_DepositPayableReport", n1);
                    CreateNodeCore(typeof(frmRepCreditor_DuePaymentReport), UserRights.ActionValue.RepCreditor_DuePaymentReport, "Creditor_DuePaymentReport", n1);
                    CreateNodeCore(typeof(frmRepCreditor_OutstandingCreditorReport), UserRights.ActionValue.RepCreditor_OutstandingCreditorReport, "Creditor_OutstandingCreditorReport", n1);
                    CreateNodeCore(typeof(frmRepCreditor_CreditorMovementReport), UserRights.ActionValue.RepCreditor_CreditorMovementReport, "Creditor_CreditorMovementReport", n1);

                    RemoveOnNoChildren(n1);
                }

                return n1;
            }

            /// <summary>
            /// Uses the same edition gate and return rules as CreditorReport, for the debtor
            /// reports.
            /// </summary>
            TreeListNode DebtorReport(TreeListNode parentNode)
            {
                TreeListNode n1 = null;

                if (PxLicenseInfo.ProductEdition.IsStandardEnterprise || PxShare.IsFrontApplication)
                {
                    n1 = CreateNodeCore(null, "DebtorReport", parentNode);

                    CreateNodeCore(typeof(frmRepDebtor_DepositReceivedReport), UserRights.ActionValue.RepDebtor_DepositReceivedReport, "Debtor_DepositReceivedReport", n1);
                    CreateNodeCore(typeof(frmRepDebtor_DuePaymentReport), UserRights.ActionValue.RepDebtor_DuePaymentReport, "Debtor_DuePaymentReport", n1);
                    CreateNodeCore(typeof(frmRepDebtor_OutstandingDebtorReport), UserRights.ActionValue.RepDebtor_OutstandingDebtorReport, "Debtor_OutstandingDebtorReport", n1);
                    CreateNodeCore(typeof(frmRepDebtor_DebtorMovementReport), UserRights.ActionValue.RepDebtor_DebtorMovementReport, "Debtor_DebtorMovementReport", n1);

                    RemoveOnNoChildren(n1);
                }

                return n1;
            }

            /// <summary>
            /// With hideOnNoPermission, a DocumentReport subgroup holding AP documents is added
            /// first. That subgroup is not pruned, so in this mode the purchase group always has a
            /// child and survives RemoveOnNoChildren. The permission editor's tree omits the
            /// subgroup.
            /// </summary>
            TreeListNode PurchaseReport(TreeListNode parentNode)
            {
                TreeListNode n1 = CreateNodeCore(null, "PurchaseReport", parentNode);
                
                if (hideOnNoPermission)
                {
                    TreeListNode n2 = CreateNodeCore(null, "DocumentReport", n1);
                    CreateDocumentNode("AP", n2);
                }

                CreateNodeCore(typeof(frmRepPurchase_DailyReport), UserRights.ActionValue.RepPurchase_DailyReport, "Purchase_DailyReport", n1);
                CreateNodeCore(typeof(frmRepPurchase_MonthlyReport), UserRights.ActionValue.RepPurchase_MonthlyReport, "Purchase_MonthlyReport", n1);
                CreateNodeCore(typeof(frmRepPurchase_QuarterlyReport), UserRights.ActionValue.RepPurchase_QuarterlyReport, "Purchase_QuarterlyReport", n1);
                CreateNodeCore(typeof(frmRepPurchase_SkuReport), UserRights.ActionValue.RepPurchase_SkuReport, "Purchase_SkuReport", n1);
                CreateNodeCore(typeof(frmRepPurchase_SupplierReport), UserRights.ActionValue.RepPurchase_SupplierReport, "Purchase_SupplierReport", n1);

                RemoveOnNoChildren(n1);

                return n1;
            }
			
            /// <summary>
            /// Follows the same rules as PurchaseReport but with AR documents and the sales
            /// reports, and it also expands both the parent and the sales group.
            /// </summary>
            TreeListNode SalesReport(TreeListNode parentNode)
            {
                TreeListNode n1 = CreateNodeCore(null, "SalesReport", parentNode);
                
                if (hideOnNoPermission)
                {
                    TreeListNode n2 = CreateNodeCore(null, "DocumentReport", n1);
                    CreateDocumentNode("AR", n2);
                }

                CreateNodeCore(typeof(frmRepSales_HourlyReport), UserRights.ActionValue.RepSales_HourlyReport, "Sales_HourlyReport", n1);
                CreateNodeCore(typeof(frmRepSales_DailyReport), UserRights.ActionValue.RepSales_DailyReport, "Sales_DailyReport", n1);
                CreateNodeCore(typeof(frmRepSales_DayOfWeekReport), UserRights.ActionValue.RepSales_DayOfWeekReport, "Sales_DayOfWeekReport", n1);
                CreateNodeCore(typeof(frmRepSales_MonthlyReport), UserRights.ActionValue.RepSales_MonthlyReport, "Sales_MonthlyReport", n1);
                CreateNodeCore(typeof(frmRepSales_QuarterlyReport), UserRights.ActionValue.RepSales_QuarterlyReport, "Sales_QuarterlyReport", n1);
                CreateNodeCore(typeof(frmRepSales_SkuReport), UserRights.ActionValue.RepSales_SkuReport, "Sales_SkuReport", n1);
                CreateNodeCore(typeof(frmRepSales_WarehouseReport), UserRights.ActionValue.RepSales_WarehouseReport, "Sales_WarehouseReport", n1);
                CreateNodeCore(typeof(frmRepSales_EmployeeReport), UserRights.ActionValue.RepSales_EmployeeReport, "Sales_EmployeeReport", n1);
                CreateNodeCore(typeof(frmRepSales_SupplierReport), UserRights.ActionValue.RepSales_SupplierReport, "Sales_SupplierReport", n1);
                CreateNodeCore(typeof(frmRepSales_CustomerReport), UserRights.ActionValue.RepSales_CustomerReport, "Sales_CustomerReport", n1);
                CreateNodeCore(typeof(frmRepSales_TopSellingReport), UserRights.ActionValue.RepSales_TopSellingReport, "Sales_TopSellingReport", n1);
                CreateNodeCore(typeof(frmRepSales_POSTransactionReport), UserRights.ActionValue.RepSales_POSTransactionReport, "Sales_POSTransactionReport", n1);

                parentNode.Expanded = true;
                n1.Expanded = true;

                RemoveOnNoChildren(n1);

                return n1;
            }

            /// <summary>
            /// Holds two data-check reports. The group is not pruned, so it remains as an empty
            /// root when both are hidden.
            /// </summary>
            void CheckingReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "CheckingReport", null);
                CreateNodeCore(typeof(frmRepChecking_ProductSetItemReport), UserRights.ActionValue.RepChecking_ProductSetItemReport, "Checking_ProductSetItemReport", n1);
                CreateNodeCore(typeof(frmRepChecking_StockCardMinusItemReport), UserRights.ActionValue.RepChecking_StockCardMinusItemReport, "Checking_StockCardMinusItemReport", n1);
            }

            /// <summary>
            /// Builds and expands the general root, then adds the creditor, debtor, purchase and
            /// sales groups in that order, keeping the first three results for the
            /// configuration-specific removal below.
            /// </summary>
            void GeneralsReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "GeneralReport", null);
                n1.Expanded = true;
                var creditor = CreditorReport(n1);
                var debtor = DebtorReport(n1);
                var purchase = PurchaseReport(n1);
                SalesReport(n1);

                // Removes these groups from the GeneralReport node they were created under. Any
                // of them may be null when their edition check failed.
                if (PxConfigDb.IsCustom_Dradato && PxShare.IsFrontApplication)
                {
                    n1.Nodes.Remove(creditor);
                    n1.Nodes.Remove(debtor);
                    n1.Nodes.Remove(purchase);
                }
            }

            

            /// <summary>
            /// With hideOnNoPermission, documents whose type starts with ST go into a
            /// DocumentReport subgroup, and that subgroup keeps the inventory group from being
            /// pruned in this mode.
            /// </summary>
            void InventoryReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "InventoryReport", null);

                if (hideOnNoPermission)
                {
                    TreeListNode n2 = CreateNodeCore(null, "DocumentReport", n1);
                    CreateDocumentNode("ST", n2);
                }


                CreateNodeCore(typeof(frmRepInventory_StockBalanceReport), UserRights.ActionValue.RepInventory_StockBalanceReport, "Inventory_StockBalanceReport", n1);
                CreateNodeCore(typeof(frmRepInventory_StockCardReport), UserRights.ActionValue.RepInventory_StockCardReport, "Inventory_StockCardReport", n1);
                CreateNodeCore(typeof(frmRepInventory_StockCardByWHReport), UserRights.ActionValue.RepInventory_StockCardByWHReport, "Inventory_StockCardByWHReport", n1);

                n1.Expanded = true;
                RemoveOnNoChildren(n1);

            }

            /// <summary>
            /// The POS subgroup holds the point-of-sale report. The other finance reports are added
            /// directly under the finance group, and only when isBO is true. Pruning runs on the
            /// child first, so an emptied POS group cannot keep the finance group alive.
            /// </summary>
            void FinanceReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "FinanceReport", null);

                TreeListNode n12 = CreateNodeCore(null, "POS", n1);
                CreateNodeCore(typeof(frmRepFin_PointOfSaleReport), UserRights.ActionValue.RepFin_PointOfSaleReport, "POS_FinanceReport", n12);

                if (isBO)
                {
                    CreateNodeCore(typeof(frmRepFin_SummaryIncomeExpenseReport), UserRights.ActionValue.RepFin_SummaryIncomeExpenseReport, "Finance_SummaryIncomeExpenseReport", n1);
                    CreateNodeCore(typeof(frmRepFin_ProfitNLossReport), UserRights.ActionValue.RepFin_ProfitNLossReport, "Finance_ProfitNLossReport", n1);
                    CreateNodeCore(typeof(frmRepFin_ProfitNLossBySkuReport), UserRights.ActionValue.RepFin_ProfitNLossBySkuReport, "Finance_ProfitNLossBySkuReport", n1);
                    CreateNodeCore(typeof(frmRepFin_ProfitNLossByDocReport), UserRights.ActionValue.RepFin_ProfitNLossByDocReport, "Finance_ProfitNLossByDocReport", n1);
                }

                RemoveOnNoChildren(n12);
                RemoveOnNoChildren(n1);
            }

            /// <summary>
            /// Declared below its first textual use, but as a field initializer it is assigned when
            /// the object is built, before any builder method runs.
            /// </summary>
            bool isBO = PxShare.IsBackApplication;

            /// <summary>
            /// Input VAT is listed only when isBO is true; output VAT is listed in any application
            /// mode, subject to rights. The group is pruned when neither remains.
            /// </summary>
            void VatableReport()
            {
                TreeListNode n1 = CreateNodeCore(null, "VatableReport", null);

                if (isBO)
                {
                    CreateNodeCore(typeof(frmRepVat_InputVatReport), UserRights.ActionValue.RepVat_InputVatReport, "Vat_InputVatReport", n1);
                }

                CreateNodeCore(typeof(frmRepVat_OutputVatReport), UserRights.ActionValue.RepVat_OutputVatReport, "Vat_OutputVatReport", n1);


                RemoveOnNoChildren(n1);
            }

            void CustomerReport()
            {
            }

            void GeneralInfo()
            {
            }

            /// <summary>
            /// Follows the same scheme as ExtraReport.UserRights, with its own ModuleId, ModuleName
            /// and ActionValue set.
            /// </summary>
            public class UserRights : PxUser.BaseUserRight
            {
                public UserRights()
                {
                    ModuleId = 488815;
                    ModuleName = "General Report";

                    if (IsFirstSetting())
                    {
                        CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValueText(typeof(ActionValue)));
                        CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValueText(typeof(ActionValue)));
                    }

                    // Uses the same length-only comparison as the extra report module to decide
                    // whether the administrators' entry is rewritten.
                    if (GetUserRightValueText(PxUser.Administrators.Id).Length != GetFullControlRightValueText(typeof(ActionValue)).Length)
                    {
                        CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValueText(typeof(ActionValue)));
                    }
                }

                /// <summary>
                /// Substring lookup of the value's decimal text: RepSales_HourlyReport, 413015,
                /// counts as granted when "413015" appears anywhere in the user's right text.
                /// </summary>
                public bool CurrentUserHasRight(ActionValue actionValue)
                {
                    string rightValue = GetUserRightValueText(PxUser.CurrentUser.US_Id);
                    return rightValue.IndexOf(((int)actionValue).ToString()) == -1 ? false : true;
                }

                /// <summary>
                /// The editor tree is filled with CreateNodes(false). Document report nodes are
                /// added only when hideOnNoPermission is true, so they never appear here.
                /// </summary>
                public void OpenUserRightSettingForm()
                {
                    frmSetUR_Report frm = new frmSetUR_Report(this);
                    new GeneralReport(frm.treeList).CreateNodes(false);

                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        RefreshUserRightValue();
                    }
                }

                /// <summary>
                /// Values are matched as decimal text, so each must be distinct within this enum
                /// for one right to map to exactly one report entry.
                /// </summary>
                public enum ActionValue
                {
                    RepChecking_ProductSetItemReport = 664407,
                    RepChecking_StockCardMinusItemReport = 229034,

                    RepCreditor_DepositPayableReport = 140207,
                    RepCreditor_DuePaymentReport = 747916,
                    RepCreditor_OutstandingCreditorReport = 858769,
                    RepCreditor_CreditorMovementReport = 998326,

                    RepDebtor_DepositReceivedReport = 294506,
                    RepDebtor_DuePaymentReport = 591947,
                    RepDebtor_OutstandingDebtorReport = 651391,
                    RepDebtor_DebtorMovementReport = 641597,

                    RepPurchase_DailyReport = 245344,
                    RepPurchase_MonthlyReport = 831983,
                    RepPurchase_QuarterlyReport = 959983,
                    RepPurchase_SkuReport = 815388,
                    RepPurchase_SupplierReport = 167449,

                    RepSales_HourlyReport = 413015,
                    RepSales_DailyReport = 434503,
                    RepSales_DayOfWeekReport = 671076,
                    RepSales_MonthlyReport = 113727,
                    RepSales_QuarterlyReport = 263600,
                    RepSales_SkuReport = 776093,
                    RepSales_WarehouseReport = 152775,
                    RepSales_EmployeeReport = 547504,
                    RepSales_SupplierReport = 790372,
                    RepSales_CustomerReport = 649875,
                    RepSales_TopSellingReport = 742048,
                    RepSales_POSTransactionReport = 848325,

                    RepInventory_StockBalanceReport = 784478,
                    RepInventory_StockCardReport = 698735,
                    RepInventory_StockCardByWHReport = 121667,

                    RepFin_PointOfSaleReport = 927539,
                    RepFin_SummaryIncomeExpenseReport = 186692,
                    RepFin_ProfitNLossReport = 416917,
                    RepFin_ProfitNLossBySkuReport = 776662,
                    RepFin_ProfitNLossByDocReport = 842650,

                    RepVat_InputVatReport = 490812,
                    RepVat_OutputVatReport = 313896,
                }
            }
        }
        #endregion
    }
}
