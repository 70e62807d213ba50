/*
 * Builds and drives the menus of the main backoffice window. It fills the supplier, customer and
 * inventory submenus with document entries chosen by the current user and the license edition. It
 * shows or hides items by licensed feature and edition, and enables items by the current user's
 * permissions. Most click handlers hand the work to static helpers. Several of them pass this form
 * as the parent, or pass null while a frmQuickStart instance is open. The menu-building methods
 * read PxLicenseInfo and PxUser.CurrentUser, so both must be set before those methods are called.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Security.Cryptography;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Document;
using Elvotor.Base.Stock;
using Elvotor.Garmenix.Document;

namespace Elvotor.App.Backoffice
{
    public partial class frmMain_Nature : DevExpress.XtraEditors.XtraForm
    {
        #region "Menu Support"

        #region "CreateDocMenuItems"

        /// <summary>
        /// Fills the supplier (AP), customer (AR) and inventory (ST) submenus. It builds three link
        /// lists and then appends each list's entries, in order, to bsi_Supplier, bsi_Customer and
        /// bsi_Inventory. Each list comes from PxBaseBackoffice.CreateDocMenuItems, which receives
        /// the bar manager, the user's document table and a two-column array. Each array row pairs
        /// a document code with a name, and "-" rows with an empty name sit between groups of
        /// codes.
        /// </summary>
        private void CreateDocMenuItems()
        {
            // The document table is read once for the current user's BH_Id and shared by every
            // CreateDocMenuItems call below, including the edition-specific rebuilds.
            DataTable docDR = PxBaseDoc.Helpers.GetUserDocDR(PxUser.CurrentUser.BH_Id);

            // Full supplier list: deposit, purchase request and order, cash sale, invoice,
            // expense, bill, credit, goods return and bill payment. On an Express license this
            // result is replaced further down.
            apLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, docDR, new string[,] {
                    { "-", "" }
                    , { "AP_AE", "Deposit" }
                    , { "-", "" }
                    , { "AP_PR", "PurchaseRequest" }
                    , { "AP_PO", "PurchaseOrder" }
                    , { "-", "" }
                    , { "AP_HP", "CashSale" }
                    , { "AP_RR", "Invoice" }
                    , { "AP_OE", "RecordExpense" }
                    , { "-", "" }
                    , { "AP_BR", "Bill" }
                    , { "AP_CP", "AddCredit" }
                    , { "AP_GR", "GoodsReturn" }
                    , { "-", "" }
                    , { "AP_PS", "PayBill" }
                });

            // Full customer list. It mirrors the supplier list code for code, with quotation, sale
            // order, income, sale return and receive payment in place of their purchase-side
            // counterparts.
            arLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, docDR, new string[,] {
                    { "-", "" }
                    , { "AR_AI", "Deposit" }
                    , { "-", "" }
                    , { "AR_QT", "Quotation" }
                    , { "AR_SO", "SaleOrder" }
                    , { "-", "" }
                    , { "AR_HS", "CashSale" }
                    , { "AR_IV", "Invoice" }
                    , { "AR_OI", "RecordIncome" }
                    , { "-", "" }
                    , { "AR_BI", "Bill" }
                    , { "AR_DR", "AddCredit" }
                    , { "AR_SR", "SaleReturn" }
                    , { "-", "" }
                    , { "AR_RE", "ReceivePayment" }
                });

            // Full stock list with fourteen rows. Besides count and adjustments, it holds transfer
            // in, out and between, stock in and out, and "Branch Order". The edition checks below
            // may replace it.
            stLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, docDR, new string[,] {
                    { "-", "" }
                    , { "ST_SC", "StockCount" } 
                    , { "ST_AJ", "StockAdjust" }
                    , { "ST_CJ", "CostAdjust" }
                    , { "-", "" }
                    , { "ST_TI", "StockTransferIn" }
                    , { "ST_TO", "StockTransferOut" }
                    , { "-", "" }
                    , { "ST_SW", "StockTransfer" }
                    , { "-", "" }
                    , { "ST_XI", "StockIn"}
                    , { "ST_XO", "StockOut"}
                    , { "-", "" }
                    , { "ST_RO", "Branch Order" }
                });
            // The edition checks run after the full lists are built and overwrite the fields
            // outright, without merging. Only the values left in apLinkInfo, arLinkInfo and
            // stLinkInfo when the loops run reach the menus. An edition that is neither Express
            // nor Standard keeps all three full lists.
            if (PxLicenseInfo.ProductEdition.IsExpress)
            {
                // Express keeps just the cash-sale and expense entries for suppliers and the
                // cash-sale and income entries for customers, each behind a leading "-" row.
                apLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, docDR, new string[,] {
                    { "-", "" }
                    , { "AP_HP", "CashSale" }
                    , { "AP_OE", "RecordExpense" }
                });
                arLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, docDR, new string[,] {
                    { "-", "" }
                    , { "AR_HS", "CashSale" }
                    , { "AR_OI", "RecordIncome" }
                });
                // The Express stock list drops transfer in and out and "Branch Order", leaving
                // nine rows.
                stLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, docDR, new string[,] {
                    { "-", "" }
                    , { "ST_SC", "StockCount" } 
                    , { "ST_AJ", "StockAdjust" }
                    , { "ST_CJ", "CostAdjust" }
                    , { "-", "" }
                    , { "ST_SW", "StockTransfer" }
                    , { "-", "" }
                    , { "ST_XI", "StockIn"}
                    , { "ST_XO", "StockOut"}
                });
            }
            else if (PxLicenseInfo.ProductEdition.IsStandard)
            {
                // Standard keeps the full supplier and customer lists and rebuilds only the stock
                // list. The rebuilt list matches the Express one, so transfer in and out and
                // "Branch Order" are dropped.
                stLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, docDR, new string[,] {
                    { "-", "" }
                    , { "ST_SC", "StockCount" } 
                    , { "ST_AJ", "StockAdjust" }
                    , { "ST_CJ", "CostAdjust" }
                    , { "-", "" }
                    , { "ST_SW", "StockTransfer" }
                    , { "-", "" }
                    , { "ST_XI", "StockIn"}
                    , { "ST_XO", "StockOut"}
                });
            }

            // The three loops add the links in list order, so the menu order follows the array
            // rows above. The loops append and never clear, so running this method twice would add
            // every entry twice.
            for (int i = 0; i < apLinkInfo.Count; i++)
            {
                bsi_Supplier.LinksPersistInfo.Add(apLinkInfo[i]);
            }
            for (int i = 0; i < arLinkInfo.Count; i++)
            {
                bsi_Customer.LinksPersistInfo.Add(arLinkInfo[i]);
            }
            for (int i = 0; i < stLinkInfo.Count; i++)
            {
                bsi_Inventory.LinksPersistInfo.Add(stLinkInfo[i]);
            }
        }

        #endregion

        #region "MenuItem Click"

        #region "Window"

        //---- Page Appearance ----
        private void tabbedMdi_HeaderAlignment_DownChanged(object sender, ItemClickEventArgs e) //REFER
        {
            // Runs before the tag is checked, so the image position becomes Near even when the tag
            // matches none of the four values.
            this.xtraTabbedMdiManager.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Near;

            // The sender must be a BarItem with a non-null Tag. Otherwise this line throws before
            // anything else runs.
            string pos = ((sender as BarItem).Tag).ToString();
            // The tag selects the header side. For example, a tag of "%Left" moves the tab headers
            // to the left edge, while an unknown tag leaves HeaderLocation as it was.
            if (pos == "%Top")
            {
                this.xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            }
            else if (pos == "%Left")
            {
                this.xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            }
            else if (pos == "%Right")
            {
                this.xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            }
            else if (pos == "%Bottom")
            {
                this.xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            }
        }

        //---- Toolbar docking ----
        private void barManager_Merge(object sender, DevExpress.XtraBars.BarManagerMergeEventArgs e)
        {
            // Fires when a child form's bar manager merges into this one. Only a child bar named
            // "Tools" is handled, and children without one are ignored.
            Bar mergedBar = e.ChildManager.Bars["Tools"];
            if (mergedBar != null)
            {
                // The main manager is expected to own a bar named "Tools". Its null result is not
                // checked, so a missing bar would throw here.
                Bar bar1 = barManager.Bars["Tools"];
                // The child's tools are merged into the main "Tools" bar. The child bar is then
                // hidden so its buttons appear only once, on the main window.
                bar1.Merge(mergedBar);
                mergedBar.Visible = false;
            }
        }

        private void barManager_UnMerge(object sender, DevExpress.XtraBars.BarManagerMergeEventArgs e)
        {
        }

        #endregion

        #region "Setting"

        #region "Master File" > "Setting"

        //---- ECurrency/ExchangeBK ----
        private void bbi_SetECQ_BK_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //---- Goods/Container ----
        private void bbi_SetTBL_CR_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //---- Goods/Unit ----
        private void bbi_SetTBL_UM_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //---- Goods/Color ----
        private void bbi_SetTBL_LC_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion

        #region "Document" > "Setting"

        //---- Setting Customer Reception ----
        private void bbi_ChequeRev_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //---- Setting Cheque ----
        private void bbi_DocCQ_DS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion

        #region "FinAccount" > "Setting"

        //---- Account state ----
        private void bbi_AccState_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //---- Setting Customer Payment ----
        private void bbi_ChequePay_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion

        #endregion

        #region "Document" > ActiveContent

        //---- ActiveContent ----
        private void bbi_RemindersNActiveContent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A single frmActiveContent is kept in a field and reused. A new one is made only when
            // none exists yet or the old one has been disposed, for example after the user closed
            // it.
            if (fActiveContent == null || fActiveContent.IsDisposed)
            {
                fActiveContent = new frmActiveContent();
            }
            // MdiParent is set again on each click, whether the form was reused or newly created.
            // Show and BringToFront then bring an already open instance to the front instead of
            // opening a second one.
            fActiveContent.MdiParent = this;
            fActiveContent.Show();
            fActiveContent.BringToFront();
        }

        #endregion

        #region "Help"

        //---- Exit ----
        private void bbi_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            //-- Close main form --
            base.Close();
        }

        #endregion

        #endregion

        #region "VisibleFeatureMenu"

        /// <summary>
        /// Shows or hides menu items from the license. PxHelper.GetBarItemVisibility turns each
        /// boolean into a bar item visibility. This controls only whether an item is shown;
        /// EnableUserMenu separately decides whether a shown item can be used.
        /// </summary>
        private void VisibleFeatureMenu()
        {
            //-----------------------------------
            //  POS (Point of Sale) - Feature
            //-----------------------------------
            //-------------
            //  Backoffice
            //-------------
            bbi_EJournal.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasEJournal);
            // The fashion-shop submenu and the promotion setting each follow their own feature
            // flag, independent of the edition checks below.
            bsi_FashionShop.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasFashionShop);
            // bbi_PromotionSetting is also enabled or disabled by permission in EnableUserMenu. It
            // only appears when the promotion feature is licensed and only works when the user may
            // read that setting.
            bbi_PromotionSetting.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasPromotion);

            //-----------------------------------
            //  POS (Point of Sale) - Edition
            //-----------------------------------
            //-------------
            //  Backoffice
            //-------------
            //case ENTERPRISE
            bbi_SiteConsole.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsEnterprise);

            //case Standard && case Enterprise
            bsi_CRM.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            // Shelf labels, reorder point setting and reorder items share the same
            // IsStandardEnterprise flag as the CRM submenu, so all of them appear or disappear
            // together.
            bbi_PrintShelfLabel.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            // The reorder point setting also has a permission check in EnableUserMenu. The edition
            // decides whether it appears, and the permission decides whether it is enabled.
            bbi_ReorderPointSetting.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            // bbi_ReorderItems opens frmReorderItems, and this flag is the only gate on it in this
            // method.
            bbi_ReorderItems.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);

            //  Standard and Enterprise
            bbi_POSBrowseFullTaxInvoice.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            // The full tax invoice and credit note browsers follow the same IsStandardEnterprise
            // flag as the items above.
            bbi_POSBrowseCreditNote.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
        }
        
        #endregion

        #region "EnableUserMenu"

        /// <summary>
        /// Enables or disables menu items from the current user's rights and from the Can...
        /// properties of the master, document, stock, promotion and POS helpers. It sets only
        /// Enabled, so items hidden by VisibleFeatureMenu stay hidden whatever value they get here.
        /// </summary>
        private void EnableUserMenu()
        {
            //-- User --
            bbi_UserAccount.Enabled = PxUser.CanReadUserAccount;
            // Uses the inverse of the user's flag: a user marked UserCanNotChangePassword gets a
            // disabled change-password item.
            bbi_ChangePassword.Enabled = !PxUser.CurrentUser.UserCanNotChangePassword;

            // Backup, company info, policy, branch, income and expense code, document setting and
            // employee items each take one right from their own helper.
            bbi_BackupDatabase.Enabled = PxBaseBackoffice.Database.CanBackup;
            bbi_CompanyInfo.Enabled = PxBaseMas.Company.CanReadCompanyInfo;
            bbi_ConfigPolicy.Enabled = PxBaseMas.CanReadConfigPolicy;
            bbi_Branchs.Enabled = PxBaseMas.Company.Branch.CanReadBranchs;
            bbi_IncomeCode.Enabled = PxBaseMas.Income.CanReadCodeSetting;
            bbi_ExpenseCode.Enabled = PxBaseMas.Expense.CanReadCodeSetting;
            bbi_DocumentSetting.Enabled = PxBaseDoc.CanReadDocumentSetting;
            bbi_Employees.Enabled = PxBaseMas.Employee.CanReadEmployees;

            // The quick-create items for product, customer and supplier use their own "new"
            // rights. The employee item uses the read-employees right instead, so it matches
            // bbi_Employees.
            bbi_NewProduct.Enabled = PxBaseMas.Product.CanNewProduct;
            bbi_NewCustomer.Enabled = PxBaseMas.Customer.CanNewCustomer;
            bbi_NewSupplier.Enabled = PxBaseMas.Supplier.CanNewSupplier;
            bbi_NewEmployee.Enabled = PxBaseMas.Employee.CanReadEmployees;

            // Group lists for branches, employees, customers, suppliers, incomes and expenses each
            // follow their own CanManageGroupList right.
            bbi_BranchGroups.Enabled = PxBaseMas.Company.Group.CanManageGroupList;
            bbi_EmployeeGroups.Enabled = PxBaseMas.Employee.Group.CanManageGroupList;
            bbi_CustomerGroups.Enabled = PxBaseMas.Customer.Group.CanManageGroupList;

            bbi_SupplierGroups.Enabled = PxBaseMas.Supplier.Group.CanManageGroupList;
            bbi_UnitMeasure.Enabled = PxBaseMas.Product.UnitMeasure.CanManageUnitMeasure;

            bbi_IncomeGroups.Enabled = PxBaseMas.Income.Group.CanManageGroupList;
            bbi_ExpenseGroups.Enabled = PxBaseMas.Expense.Group.CanManageGroupList;

            // The customer and CRM settings items each take one read right.
            bbi_Customers.Enabled = PxBaseMas.Customer.CanReadCustomers;
            bbi_MemberCardTypeSetting.Enabled = PxBaseMas.Customer.MemberCardTypes.CanReadMemberCardTypesSetting;
            bbi_CoProCardTypeSetting.Enabled = PxBaseMas.Customer.CoProCardTypes.CanReadCoProCardTypesSetting;
            bbi_PointPeriodSetting.Enabled = PxBaseMas.CRM.CanReadPointPeriodSetting;
            bbi_PointPromotionSetting.Enabled = PxPromo.CanReadPointPromotionSetting;

            // bbi_Suppliers is enabled by the "new supplier" right, not by a read right as
            // bbi_Customers and bbi_Products are.
            bbi_Suppliers.Enabled = PxBaseMas.Supplier.CanNewSupplier;
            bbi_Products.Enabled = PxBaseMas.Product.CanReadProducts;
            bbi_ChangeProductPrice.Enabled = PxBaseMas.Product.CanChangePrice;
            // The reorder point and opening balance items take their rights from the stock helper
            // rather than the master helper.
            bbi_ReorderPointSetting.Enabled = PxBaseStock.ReorderPoint.CanReadReorderPointSetting;
            bbi_PrintBarcodeSticker.Enabled = PxBaseMas.Product.Barcode.CanPrintBarcodeSticker;
            bbi_OpeningBalanceSetting.Enabled = PxBaseStock.OpeningBalance.CanReadOpeningBalanceSetting;
            
            //for POS-Terminals
            bbi_POSTerminalSetting.Enabled = PxBasePOS.CanReadPOSTerminalSetting;
            //for POS-Promotion
            bbi_PromotionSetting.Enabled = PxPromo.CanReadNormalSetting;
            //for POS-POSFormPrint
            bbi_POSFormPrint.Enabled = PxBasePOS.CanReadFormPrint;
            //for POS-TouchPanelThemeSetting
            bbi_TouchPanelThemeSetting.Enabled = PxBasePOS.CanReadTouchPanelThemeSetting;
            //for POS-POSFunctionLockSetting
            bbi_POSFunctionLockSetting.Enabled = PxBasePOS.CanReadFunctionLockSetting;
            //for POS-POSConfig
            bbi_POSConfig.Enabled = PxBasePOS.CanReadConfigPOS;
        }

        #endregion

        #region "Button"

        #region "Company"

        //----------
        // Backup
        //----------
        private void bbi_BackupDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The backup itself is done entirely by the backoffice database helper. This handler
            // adds no confirmation or result message of its own.
            PxBaseBackoffice.Database.Backup();
        }

        //----------------
        // Company Info.
        //----------------
        private void bbi_CompanyInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Company.ShowCompanyInfo();
        }

        #endregion

        #region "User"

        //-----------------
        // CurrentUser...
        //-----------------
        private void bbi_UserAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxUser.ShowUserAccount();
        }

        //--------------------
        // Print Company Map
        //--------------------
        private void bbi_PrintCompanyMap_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Company.PrintCompanyMap();
        }

        //------------
        // Server...
        //------------
        private void bbi_ServerAppPath_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--------------
        // ChangePassword...
        //--------------
        private void bbi_ChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the change-password dialog for the current user's US_Id, passing null and true
            // as the other two constructor arguments.
            frmSetUS_User_ChangePassword fSetUS_User_ChangePassword = new frmSetUS_User_ChangePassword(null, Elvotor.User.PxUser.CurrentUser.US_Id, true);
            // ShowDialog blocks until the dialog closes, so DialogResult has its final value when
            // it is checked on the next line.
            fSetUS_User_ChangePassword.ShowDialog();
            if (fSetUS_User_ChangePassword.DialogResult == DialogResult.OK)
            {
                // The confirmation is shown only for DialogResult.OK. Any other result closes the
                // dialog silently. Both texts come from resource keys.
                MessageBox.Show(PxResource.GetStringControls("PasswordChanged"), PxResource.GetStringControls("ChangePassword"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //-------------------
        // Conguration/Policy...
        //-------------------
        private void bbi_ConfigPolicy_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.ShowConfigPolicy();
        }

        #endregion

        #region "Master"

        #region "Company"

        //----------
        // Branchs
        //----------
        private void bbi_Branchs_ItemClick(object sender, ItemClickEventArgs e) //REFER
        {
            // While any frmQuickStart instance is open, null is passed instead of this form. This
            // same check appears in the Employees, Customers, Suppliers and Products handlers.
            if (Elvotor.Forms.PxForm.GetExistFormInstance(typeof(frmQuickStart)).Length > 0)
            {
                PxBaseMas.Company.Branch.ShowBranchs(null);
            }
            else
            {
                PxBaseMas.Company.Branch.ShowBranchs(this);
            }
        }

        //-------------------------
        // Payment and Income Code
        //-------------------------
        private void bbi_IncomeCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The income and expense code handlers always pass this form, without the
            // frmQuickStart check.
            PxBaseMas.Income.ShowCodeSetting(this);
        }

        private void bbi_ExpenseCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Expense.ShowCodeSetting(this);
        }

        #endregion

        #region "Member"

        //---------------------------
        // NewCustomer,NewSupplier...
        //---------------------------
        private void bbi_NewItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shared handler for the quick-create items. The clicked item's Tag picks the helper,
            // for example "%NewCustomer" calls PxBaseMas.Customer.NewItem(). A tag matching none
            // of the four does nothing, and a null Tag throws on Equals.
            if (e.Item.Tag.Equals("%NewProduct"))
            {
                PxBaseMas.Product.NewItem();
            }
            else if (e.Item.Tag.Equals("%NewCustomer"))
            {
                PxBaseMas.Customer.NewItem();
            }
            else if (e.Item.Tag.Equals("%NewSupplier"))
            {
                PxBaseMas.Supplier.NewItem();
            }
            else if (e.Item.Tag.Equals("%NewEmployee"))
            {
                PxBaseMas.Employee.NewItem();
            }
        }

        #endregion

        #region "Document"

        //--------------
        // DocumentSetting
        //--------------
        private void bbi_DocumentSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The document setting is always opened with null, whether or not a frmQuickStart
            // instance is open.
            PxBaseDoc.ShowDocumentSetting(null);
        }

        #endregion

        #endregion

        #region "HRM"

        //-----------
        // Employees
        //-----------
        private void bbi_Employees_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same frmQuickStart rule as the branch list: null while a quick-start form is open,
            // otherwise this form.
            if (Elvotor.Forms.PxForm.GetExistFormInstance(typeof(frmQuickStart)).Length > 0)
            {
                PxBaseMas.Employee.ShowEmployees(null);
            }
            else
            {
                PxBaseMas.Employee.ShowEmployees(this);
            }
        }

        #endregion

        #region "SiteConsole"

        //--------------
        // SiteConsole
        //--------------
        private void bbi_SiteConsole_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The site console is opened through PxForm.ShowForm by type, with null as the second
            // argument.
            PxForm.ShowForm(typeof(frmSiteConsole), null);
        }

        #endregion

        #region "Group"

        //---------------------
        // BC,EM,CU,IC,EC,MS,US
        //---------------------
        //@BranchGroups
        private void bbi_BranchGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Branch, employee, customer, supplier, income and expense groups each open through
            // their own Group helper.
            PxBaseMas.Company.Group.ManageGroupList();
        }

        private void bbi_EmployeeGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Employee.Group.ManageGroupList();
        }

        private void bbi_CustomerGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Customer.Group.ManageGroupList();
        }

        private void bbi_SupplierGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Supplier.Group.ManageGroupList();
        }

        private void bbi_PaymentTerm_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Payment terms, job titles, units of measure and credit card types each call a single
            // helper method with no arguments.
            PxBaseMas.PaymentTerm.ManagePaymentTerm();
        }

        //@JobTitle
        private void bbi_JobTitle_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Employee.JobTitle.ManageJobList();
        }

        //@UnitMeasure
        private void bbi_UnitMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Product.UnitMeasure.ManageUnitMeasure();
        }

        //@TypeOfCreditCard
        private void bbi_TypeOfCreditCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.CreditCardType.ShowCreditCardTypesSetting();
        }

        private void bbi_IncomeGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Income.Group.ManageGroupList();
        }

        private void bbi_ExpenseGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Expense.Group.ManageGroupList();
        } 
        
        #endregion

        #region "Customers"

        //----------
        // Customer
        //----------
        private void bbi_Customers_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Customers follow the same frmQuickStart rule as branches and employees.
            if (Elvotor.Forms.PxForm.GetExistFormInstance(typeof(frmQuickStart)).Length > 0)
            {
                PxBaseMas.Customer.ShowCustomers(null);
            }
            else
            {
                PxBaseMas.Customer.ShowCustomers(this);
            }
        }

        //@MemberCardType
        private void bbi_MemberCardTypeSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Member card types, co-promotion card types and the CRM point settings each call one
            // helper method with no arguments.
            PxBaseMas.Customer.MemberCardTypes.ShowMemberCardTypesSetting();
        }

        //@CoProCardType
        private void bbi_CoProCardTypeSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Customer.CoProCardTypes.ShowCoProCardTypesSetting();
        }

        //@PointPeriodSetting
        private void bbi_PointPeriodSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.CRM.ShowPointPeriodSetting();
        }

        //@PointPromotionSetting
        private void bbi_PointPromotionSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxPromo.ShowPointPromotionSetting();
        }

        //@PointForGiftSetting
        private void bbi_PointForGiftSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.CRM.ShowPointForGiftSetting();
        }

        //@PointForDiscountSetting
        private void bbi_PointForDiscountSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.CRM.ShowPointForDiscountSetting();
        }

        //@SaleTargetForBranch
        private void bbi_TargetForBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Branch and employee targets share one helper. The frmSaleTarget.TargetFor value
            // picks which targets are edited, and this form is passed as the second argument.
            PxBaseMas.SaleTarget.ShowSetting(frmSaleTarget.TargetFor.Branch, this);
        }

        //@SaleTargetForEmployee
        private void bbi_TargetForEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.SaleTarget.ShowSetting(frmSaleTarget.TargetFor.Employee, this);
        }

        #endregion

        #region "Suppliers"

        //----------
        // Supplier
        //----------
        private void bbi_Suppliers_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Suppliers follow the same frmQuickStart rule as the other master lists.
            if (Elvotor.Forms.PxForm.GetExistFormInstance(typeof(frmQuickStart)).Length > 0)
            {
                PxBaseMas.Supplier.ShowSuppliers(null);
            }
            else
            {
                PxBaseMas.Supplier.ShowSuppliers(this);
            }
        }

        //-----------
        // Reorder
        //-----------
        private void bbi_ReorderItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new frmReorderItems is created and shown on every click. Unlike the active-content
            // form, no instance is kept for reuse and no MdiParent is set, so each click can open
            // another window.
            new frmReorderItems().Show();
        }
        #endregion

        #region "Products"

        //----------
        // Products
        //----------
        private void bbi_Products_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Products follow the same frmQuickStart rule as the other master lists.
            if (Elvotor.Forms.PxForm.GetExistFormInstance(typeof(frmQuickStart)).Length > 0)
            {
                PxBaseMas.Product.ShowProducts(null);
            }
            else
            {
                PxBaseMas.Product.ShowProducts(this);
            }
        }

        //--------------
        // ChangePrice
        //--------------
        private void bbi_ChangeProductPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Price changes always receive this form, with no frmQuickStart check.
            PxBaseMas.Product.ShowChangePrice(this);
        }

        #endregion

        #endregion
        #endregion
    }
}
