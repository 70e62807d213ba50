/*
 * Builds and drives the back-office main window's menus. The supplier, customer and inventory
 * document submenus are filled from the current user's document rows and the licensed product
 * edition. Other items are shown or hidden by license flags and enabled by the user's permissions,
 * and menu clicks go to static helpers that open lists, settings and dialogs. The link lists are
 * kept in the apLinkInfo, arLinkInfo and stLinkInfo fields, a single frmActiveContent child is
 * reused across clicks, and a child bar manager's Tools bar is folded into this form's Tools bar
 * on merge.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Elvotor.User;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Base;
using Elvotor.Base.Master;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Document;
using Elvotor.Base.POS;
using Elvotor.Base.Stock;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.App.Backoffice
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills bsi_Supplier, bsi_Customer and bsi_Inventory with document links, so barManager
        /// and those three submenu items must already exist when this runs. Each array row pairs a
        /// document code with an icon key, and the rows whose code is "-" have an empty second
        /// column and sit between groups of codes.
        /// </summary>
        private void CreateDocMenuItems()
        {
            // One table of the current user's document rows, read through
            // PxUser.CurrentUser.BH_Id, feeds every CreateDocMenuItems call below, so all three
            // menus are built from the same snapshot.
            System.Data.DataTable dt = PxBaseDoc.Helpers.GetUserDocDR(PxUser.CurrentUser.BH_Id);

            //Add for link to document
            apLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt, new string[,]{
                {"-",""},
                {"AP_AE", "Deposit"},
                {"-",""},
                {"AP_PR", "PurchaseRequest"},
                {"AP_PO", "PurchaseOrder"},
                {"-",""},
                {"AP_HP", "CashSale"},
                {"AP_RR", "Invoice"},
                {"AP_OE", "RecordExpense"},
                {"-",""},
                {"AP_BR", "Bill"},
                {"AP_CP", "AddCredit"},
                {"AP_GR", "GoodsReturn"},
                {"-",""},
                {"AP_PS", "PayBill"}
            }
            );

            // The customer list mirrors the supplier list slot for slot: 15 rows each, with "-"
            // rows in the same places and the same icon keys for Deposit, CashSale, Invoice, Bill
            // and AddCredit, so the two menus line up.
            arLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt, new string[,]{
                {"-",""},
                {"AR_AI", "Deposit"},
                {"-",""},
                {"AR_QT", "Quotation"},
                {"AR_SO", "SaleOrder"},
                {"-",""},
                {"AR_HS", "CashSale"},
                {"AR_IV", "Invoice"},
                {"AR_OI", "RecordIncome"},
                {"-",""},
                {"AR_BI", "Bill"},
                {"AR_DR", "AddCredit"},
                {"AR_SR", "SaleReturn"},
                {"-",""},
                {"AR_RE", "ReceivePayment"}
            }
            );

            // The second column is the icon key; the captions come from DOC_DF.
            stLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt, new string[,]{
                {"-",""},
                {"ST_SC", "StockCount"},
                {"ST_AJ", "StockAdjust"},
                {"ST_CJ", "CostAdjust"},
                {"-",""},
                {"ST_TI", "StockTransferIn"},
                {"ST_TO", "StockTransferOut"},
                {"-",""},
                {"ST_SW", "StockTransfer"},
                {"-",""},
                {"ST_XI", "StockIn"},
                {"ST_XO", "StockOut"},
                {"-",""},
                {"ST_RO", "Branch Order"}
            }
            );


            // The full lists above are always built first; the edition checks then replace some of
            // them. Express replaces all three fields, Standard replaces only stLinkInfo, and any
            // other edition keeps all three full lists. For example, an Express supplier menu
            // shrinks from 15 rows to 4: a "-" row followed by AP_HP, AP_OE and AP_GR.
            if (PxLicenseInfo.ProductEdition.IsExpress)
            {
                //Add for link to document
                apLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt, new string[,]{
                    {"-",""},
                    {"AP_HP", "CashSale"},
                    {"AP_OE", "RecordExpense"},
                    {"AP_GR", "GoodsReturn"}
                }
                );

                // Express customer menu: only the cash sale, record income and sale return codes,
                // the AR counterparts of the three AP codes kept above.
                arLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt, new string[,]{
                    {"-",""},
                    {"AR_HS", "CashSale"},
                    {"AR_OI", "RecordIncome"},
                    {"AR_SR", "SaleReturn"}
                }
                );

                // Express stock menu keeps 9 of the 14 full rows, dropping ST_TI, ST_TO, ST_RO and
                // the "-" rows that grouped them.
                stLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt, new string[,]{
                    {"-",""},
                    {"ST_SC", "StockCount"},
                    {"ST_AJ", "StockAdjust"},
                    {"ST_CJ", "CostAdjust"},
                    {"-",""},
                    {"ST_SW", "StockTransfer"},
                    {"-",""},
                    {"ST_XI", "StockIn"},
                    {"ST_XO", "StockOut"}
                }
                );
            }
            else if(PxLicenseInfo.ProductEdition.IsStandard)
            {
                // Standard gets the same 9-row stock list as Express, while its supplier and
                // customer menus keep the full 15-row lists built before the edition check.
                stLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt, new string[,]{
                    {"-",""},
                    {"ST_SC", "StockCount"},
                    {"ST_AJ", "StockAdjust"},
                    {"ST_CJ", "CostAdjust"},
                    {"-",""},
                    {"ST_SW", "StockTransfer"},
                    {"-",""},
                    {"ST_XI", "StockIn"},
                    {"ST_XO", "StockOut"}
                }
                );
            }

            // The links are attached only after all edition branches have run, so each submenu
            // receives just the final list held in its field and never a list that was later
            // replaced.
            for (int i = 0; i < apLinkInfo.Count; i++)
            {
                bsi_Supplier.LinksPersistInfo.Add(this.apLinkInfo[i]);
            }
            // Customer links go to bsi_Customer in list order, so the "-" rows stay where the
            // array placed them.
            for (int i = 0; i < arLinkInfo.Count; i++)
            {
                bsi_Customer.LinksPersistInfo.Add(this.arLinkInfo[i]);
            }
            // Stock links go to bsi_Inventory; with an Express or Standard license this adds 9
            // links instead of the full 14.
            for (int i = 0; i < stLinkInfo.Count; i++)
            {
                bsi_Inventory.LinksPersistInfo.Add(this.stLinkInfo[i]);
            }
        }

        /// <summary>
        /// Shared by several bar items that are told apart by their Tag strings "%Top", "%Left",
        /// "%Right" and "%Bottom". The image position is set to Near before the tag is read, so an
        /// unmatched tag still changes the image position but leaves the header location alone. The
        /// sender must be a BarItem with a non-null Tag, otherwise the ToString call throws a
        /// NullReferenceException.
        /// </summary>
        private void tabbedMdi_HeaderAlignment_DownChanged(object sender, ItemClickEventArgs e)
        {
            xtraTabbedMdiManager.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Near;
            string tag = (sender as BarItem).Tag.ToString();
            if (tag == "%Top")
                xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            else if (tag == "%Left")
                xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            else if (tag == "%Right")
                xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            else if (tag == "%Bottom")
                xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
        }

        /// <summary>
        /// When a child bar manager that has a bar named "Tools" is merged, its items are merged
        /// into this form's own "Tools" bar and the child's bar is hidden, so the tools appear
        /// once. A child with no such bar is left untouched. This form's barManager must have a
        /// "Tools" bar, or the Merge call dereferences null.
        /// </summary>
        private void barManager_Merge(object sender, BarManagerMergeEventArgs e)
        {
            Bar bar = e.ChildManager.Bars["Tools"];
            if (bar != null)
            {
                Bar barToolNew = barManager.Bars["Tools"];
                barToolNew.Merge(bar);
                bar.Visible = false;
            }
        }

        private void barManager_UnMerge(object sender, BarManagerMergeEventArgs e)
        {

        }

        private void bbi_SetECQ_BK_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbi_SetTBL_CR_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbi_SetTBL_UM_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbi_SetTBL_LC_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
            
        /// <summary>
        /// Opens the cheque form with PxBaseMas.ChequeType.Received passed as its constructor
        /// argument and this form as owner.
        /// </summary>
        private void bbi_ChequeRev_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxForm.ShowForm(typeof(Elvotor.Base.Document.frmCheque), new object[] { PxBaseMas.ChequeType.Received }, this); 
        }

        private void bbi_DocCQ_DS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbi_AccState_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbi_ChequePay_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Keeps one activity window: a new frmActiveContent is created only when none exists or
        /// the old one was disposed, because a disposed form cannot be shown again. MdiParent, Show
        /// and BringToFront run on every click, so a window that is already open comes to the front
        /// instead of being opened twice.
        /// </summary>
        private void bbi_RemindersNActiveContent_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (fActiveContent == null || fActiveContent.IsDisposed)
            {
                fActiveContent = new frmActiveContent();
            }
            fActiveContent.MdiParent = this;
            fActiveContent.Show();
            fActiveContent.BringToFront();
        }

        private void bbi_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        #region Database

        /// <summary>
        /// Sets each item's visibility from a license flag through PxHelper.GetBarItemVisibility.
        /// The banking submenu and the POS currency button share HasCurrency, so they appear or
        /// disappear together. The edition checks use IsEnterprise for the site console and
        /// IsStandardEnterprise for CRM, shelf labels, reorder and POS document browsing.
        /// </summary>
        private void VisibleFeatureMenu()
        {
            bsi_Banking.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasCurrency);
            bbi_POSCurrencyButton.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasCurrency);
            bbi_EJournal.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasEJournal);
            bsi_FashionShop.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasFashionShop);

            bbi_PromotionSetting.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasPromotion);
            bbi_FootPrintSetting.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasFootPrint);
            bbi_SiteConsole.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsEnterprise);
            bsi_CRM.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);

            // bbi_ReorderPointSetting also has its Enabled flag set in EnableUserMenu, so a user
            // needs both the license here and the permission there to use it.
            bbi_PrintShelfLabel.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            bbi_ReorderPointSetting.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            bbi_ReorderItems.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);

            bbi_POSBrowseFullTaxInvoice.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            bbi_POSBrowseCreditNote.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
        }

        /// <summary>
        /// Enables items from permission properties that are read once per call, so a permission
        /// change only takes effect when this runs again. PxUser.CurrentUser must be set, because
        /// it is dereferenced for the change password check.
        /// </summary>
        private void EnableUserMenu()
        {
            bbi_UserAccount.Enabled = PxUser.CanReadUserAccount;
            // The flag is negated: the item is enabled unless the current user is marked as unable
            // to change the password.
            bbi_ChangePassword.Enabled = !PxUser.CurrentUser.UserCanNotChangePassword;
            bbi_BackupDatabase.Enabled = PxBaseBackoffice.Database.CanBackup;

            bbi_CompanyInfo.Enabled = PxBaseMas.Company.CanReadCompanyInfo;
            bbi_ConfigPolicy.Enabled = PxBaseMas.CanReadConfigPolicy;
            bbi_Branchs.Enabled = PxBaseMas.Company.Branch.CanReadBranchs;
            bbi_IncomeCode.Enabled = PxBaseMas.Income.CanReadCodeSetting;
            bbi_ExpenseCode.Enabled = PxBaseMas.Expense.CanReadCodeSetting;
            bbi_DocumentSetting.Enabled = PxBaseDoc.CanReadDocumentSetting;
            bbi_Employees.Enabled = PxBaseMas.Employee.CanReadEmployees;

            //New Item
            bbi_NewProduct.Enabled = PxBaseMas.Product.CanNewProduct;
            // Each New... item follows the permission of its own master data area.
            bbi_NewCustomer.Enabled = PxBaseMas.Customer.CanNewCustomer;
            bbi_NewSupplier.Enabled = PxBaseMas.Supplier.CanNewSupplier;
            bbi_NewEmployee.Enabled = PxBaseMas.Employee.CanReadEmployees;

            //Configuration Group List
            bbi_BranchGroups.Enabled = PxBaseMas.Company.Group.CanManageGroupList;
            bbi_EmployeeGroups.Enabled = PxBaseMas.Employee.Group.CanManageGroupList;
            bbi_CustomerGroups.Enabled = PxBaseMas.Customer.Group.CanManageGroupList;
            bbi_SupplierGroups.Enabled = PxBaseMas.Supplier.Group.CanManageGroupList;
            bbi_UnitMeasure.Enabled = PxBaseMas.Product.UnitMeasure.CanManageUnitMeasure;
            bbi_IncomeGroups.Enabled = PxBaseMas.Income.Group.CanManageGroupList;
            bbi_ExpenseGroups.Enabled = PxBaseMas.Expense.Group.CanManageGroupList;

            //Profile
            bbi_Customers.Enabled = PxBaseMas.Customer.CanReadCustomers;

            //CRM
            bbi_MemberCardTypeSetting.Enabled = PxBaseMas.Customer.MemberCardTypes.CanReadMemberCardTypesSetting;
            // The CRM items each read their own permission, and the point promotion check comes
            // from PxPromo rather than PxBaseMas.
            bbi_CoProCardTypeSetting.Enabled = PxBaseMas.Customer.CoProCardTypes.CanReadCoProCardTypesSetting;
            bbi_PointPeriodSetting.Enabled = PxBaseMas.CRM.CanReadPointPeriodSetting;
            bbi_PointPromotionSetting.Enabled = PxPromo.CanReadPointPromotionSetting;

            bbi_Suppliers.Enabled = PxBaseMas.Supplier.CanNewSupplier;

            //Product & Service
            bbi_Products.Enabled = PxBaseMas.Product.CanReadProducts;
            bbi_ChangeProductPrice.Enabled = PxBaseMas.Product.CanChangePrice;

            //Stock
            bbi_ReorderPointSetting.Enabled = PxBaseStock.ReorderPoint.CanReadReorderPointSetting;
            bbi_PrintBarcodeSticker.Enabled = PxBaseMas.Product.Barcode.CanPrintBarcodeSticker;
            bbi_OpeningBalanceSetting.Enabled = PxBaseStock.OpeningBalance.CanReadOpeningBalanceSetting;

            //POS
            bbi_POSTerminalSetting.Enabled = PxBasePOS.CanReadPOSTerminalSetting;
            // The promotion and footprint items also have their visibility set by license flags in
            // VisibleFeatureMenu.
            bbi_PromotionSetting.Enabled = PxPromo.CanReadNormalSetting;
            bbi_FootPrintSetting.Enabled = PxPromo.CanReadFootPrintSetting;
            bbi_POSFormPrint.Enabled = PxBasePOS.CanReadFormPrint;
            bbi_TouchPanelThemeSetting.Enabled = PxBasePOS.CanReadTouchPanelThemeSetting;
            bbi_POSFunctionLockSetting.Enabled = PxBasePOS.CanReadFunctionLockSetting;
            bbi_POSConfig.Enabled = PxBasePOS.CanReadConfigPOS;
        }

        /// <summary>
        /// Whether this item can be clicked is decided by PxBaseBackoffice.Database.CanBackup in
        /// EnableUserMenu; the click itself only delegates to Backup.
        /// </summary>
        private void bbi_BackupDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            Elvotor.Base.Backoffice.PxBaseBackoffice.Database.Backup();
        }

        #endregion

        #region System

        private void bbi_CompanyInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Company.ShowCompanyInfo();
        }

        private void bbi_UserAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxUser.ShowUserAccount();
        }

        private void bbi_PrintCompanyMap_ItemClick(object sender, ItemClickEventArgs e)
        {
           PxBaseMas.Company.PrintCompanyMap();
        }

        private void bbi_ServerAppPath_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes. The confirmation box appears only when the
        /// dialog returns OK, and its text and caption come from the resource strings
        /// "PasswordChanged" and "ChangePassword".
        /// </summary>
        private void bbi_ChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSetUS_User_ChangePassword f = new frmSetUS_User_ChangePassword(null, PxUser.CurrentUser.US_Id, true);
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                MessageBox.Show(PxResource.GetStringControls("PasswordChanged"), PxResource.GetStringControls("ChangePassword"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

      
        private void bbi_ConfigPolicy_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.ShowConfigPolicy();
        }  

        /// <summary>
        /// While any frmQuickStart instance is open, the branch list is shown with a null owner
        /// instead of this form. Employees and customers below follow the same rule.
        /// </summary>
        private void bbi_Branchs_ItemClick(object sender, ItemClickEventArgs e)
        {
            Form[] forms = PxForm.GetExistFormInstance(typeof(frmQuickStart));
            if (forms.Length > 0)
            {
                PxBaseMas.Company.Branch.ShowBranchs(null);
            }
            else
            {
                PxBaseMas.Company.Branch.ShowBranchs(this);
            }
        }

        private void bbi_IncomeCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Income.ShowCodeSetting(this);
        }

        private void bbi_ExpenseCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Expense.ShowCodeSetting(this);
        }

        /// <summary>
        /// Shared by the four New... items and dispatched on the clicked item's Tag. A Tag matching
        /// none of the four strings does nothing, and a null Tag throws on the Equals call.
        /// </summary>
        private void bbi_NewItem_ItemClick(object sender, ItemClickEventArgs e)
        {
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

        /// <summary>
        /// Only members of the Administrators group get past this check; anyone else sees the
        /// no-permission alert and the method returns before the merge dialog is created.
        /// </summary>
        private void bbi_MergeCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // The customer merge dialog is modal and its result is not read here.
            frmMergeRecord frmMr = new frmMergeRecord(frmMergeRecord.MergeRecords.Customer, null);
            frmMr.ShowDialog();
        }

        private void bbi_DocumentSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Document settings are always opened with a null argument, unlike the code settings
            // above, which pass this form.
            PxBaseDoc.ShowDocumentSetting(null);
        }

        private void bbi_Employees_ItemClick(object sender, ItemClickEventArgs e)
        {
            Form[] forms = PxForm.GetExistFormInstance(typeof(frmQuickStart));
            if (forms.Length > 0)
            {
                PxBaseMas.Employee.ShowEmployees(null);
            }
            else
            {
                PxBaseMas.Employee.ShowEmployees(this);
            }
        }

        private void bbi_SiteConsole_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the site console with no owner in the Normal show style; VisibleFeatureMenu
            // shows this item only for the Enterprise edition.
            PxForm.ShowForm(typeof(Elvotor.Base.Backoffice.frmSiteConsole), (Form)null, PxForm.ShowStyle.Normal);
        }     

        #endregion

        #region Configuration

        private void bbi_BranchGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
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
            PxBaseMas.PaymentTerm.ManagePaymentTerm();
        }

        private void bbi_JobTitle_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Employee.JobTitle.ManageJobList();
        }

        private void bbi_UnitMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Product.UnitMeasure.ManageUnitMeasure();
        }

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

        #region Profile

        private void bbi_Customers_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same owner rule as the branch and employee lists: null while a quick start form
            // exists, otherwise this form.
            Form[] forms = PxForm.GetExistFormInstance(typeof(frmQuickStart));
            if (forms.Length > 0)
            {
                PxBaseMas.Customer.ShowCustomers(null);
            }
            else
            {
                PxBaseMas.Customer.ShowCustomers(this);
            }
        }

        #endregion

        #region CRM

        private void bbi_MemberCardTypeSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Customer.MemberCardTypes.ShowMemberCardTypesSetting();
        }

        private void bbi_CoProCardTypeSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Customer.CoProCardTypes.ShowCoProCardTypesSetting();
        }

        private void bbi_PointPeriodSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.CRM.ShowPointPeriodSetting();
        }

        private void bbi_PointPromotionSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxPromo.ShowPointPromotionSetting();
        }

        private void bbi_PointForGiftSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.CRM.ShowPointForGiftSetting();
        }

        private void bbi_PointForDiscountSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.CRM.ShowPointForDiscountSetting();
        }

        /// <summary>
        /// Opens the sale target settings for branches, with this form passed as owner.
        /// </summary>
        private void bbi_TargetForBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.SaleTarget.ShowSetting(frmSaleTarget.TargetFor.Branch, this);
        }

        #endregion
    }
}
