/*
 * Builds the back-office main form's document menus and wires its master-data, settings and user
 * menu clicks to the platform helper classes. CreateDocMenuItems loads one table of document rows
 * for the current user's BH_Id and turns code/label tables into link lists for the supplier,
 * customer and inventory submenus. The license edition can replace those lists before they are
 * attached. VisibleFeatureMenu shows or hides items by license, and EnableUserMenu enables them by
 * the current user's permissions, so an item can be visible yet disabled. Most click handlers only
 * forward to a Px* helper, and several list screens choose their owner argument by whether a
 * frmQuickStart instance is open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Base.Stock;
using Elvotor.Forms;
using Elvotor.KinNumChar;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.App.Backoffice
{
    public partial class frmMain_Ixrenex : DevExpress.XtraEditors.XtraForm
    {
        private void CreateDocMenuItems()
        {
            // The table is read once and reused by every CreateDocMenuItems call below, including
            // the edition-specific rebuilds, so all lists are built from the same user data.
            DataTable dt = PxBaseDoc.Helpers.GetUserDocDR(PxUser.CurrentUser.BH_Id);
            // Each row of the two-column array is a document code followed by its text key, in
            // menu order. The same row pattern is used for the customer and inventory lists. The
            // result is kept in apLinkInfo and attached to bsi_Supplier by the loop at the end.
            apLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt,
                  new string[,]                                
                {{"-",          ""},
                {"AP_AE",       "Deposit"},
                {"-",           ""},
                {"AP_PR",       "PurchaseRequest"},
                {"AP_PO",       "PurchaseOrder"},
                {"-",           ""},
                {"AP_HP",       "CashSale"},
                {"AP_RR",       "Invoice"},
                {"AP_OE",       "RecordExpense"},
                {"-",           ""},
                {"AP_BR",       "Bill"},
                {"AP_CP",       "AddCredit"},
                {"AP_GR",       "GoodsReturn"},
                {"-",           ""},
                {"AP_PS",       "PayBill"}     });

            // This has the same shape as the supplier list, using AR_ codes instead of AP_ codes.
            // The result is attached to bsi_Customer.
            arLinkInfo = PxBaseBackoffice.CreateDocMenuItems( barManager, dt,
                 new string[,]                                 
                {{"-",          ""},
                {"AR_AI",       "Deposit"},
                {"-",           ""},
                {"AR_QT",       "Quotation"},
                {"AR_SO",       "SaleOrder"},
                {"-",           ""},
                {"AR_HS",       "CashSale"},
                {"AR_IV",       "Invoice"},
                {"AR_OI",       "RecordIncome"},
                {"-",           ""},
                {"AR_BI",       "Bill"},
                {"AR_DR",       "AddCredit"},
                {"AR_SR",       "SaleReturn"},
                {"-",           ""},
                {"AR_RE",       "ReceivePayment"}     });

            // This is the full inventory list, used unless an edition branch below replaces it.
            // Only this version contains ST_TI, ST_TO (both with an empty second column) and
            // ST_RO.
            stLinkInfo = PxBaseBackoffice.CreateDocMenuItems( barManager, dt,
                  new string[,]                                
                {{"-",          ""},
                {"ST_SC",       "StockCount"},
                {"ST_AJ",       "StockAdjust"},
                {"ST_CJ",       "CostAdjust"},
                {"-",           ""},
                {"ST_TI",       ""},
                {"ST_TO",       ""},
                {"-",           ""},
                {"ST_SW",       "StockTransfer"},
                {"-",           ""},
                {"ST_XI",       "StockIn"},
                {"ST_XO",       "StockOut"},
                {"-",           ""},
                {"ST_RO",       "Branch Order"}     });

            // Express replaces all three lists built above, so the earlier full lists are
            // discarded. Supplier and customer each shrink to three rows, for example "-", AP_HP
            // and AP_OE. The inventory list keeps stock count, adjust, cost adjust, transfer and
            // stock in/out.
            if (PxLicenseInfo.ProductEdition.IsExpress)
            {
                apLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt,
                    new string[,] {
                    {"-",           ""},
                    {"AP_HP",       "CashSale"},
                    {"AP_OE",       "RecordExpense"}});

                arLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt,
                    new string[,] {
                    {"-",           ""},
                    {"AR_HS",       "CashSale"},
                    {"AR_OI",       "RecordIncome"}});

                stLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt,
                 new string[,] {
                    {"-",           ""},
                    {"ST_SC",       "StockCount"},
                    {"ST_AJ",       "StockAdjust"},
                    {"ST_CJ",       "CostAdjust"},
                    {"-",           ""},
                    {"ST_SW",       "StockTransfer"},
                    {"-",           ""},
                    {"ST_XI",       "StockIn"},
                    {"ST_XO",       "StockOut"}});
            }
            else if (PxLicenseInfo.ProductEdition.IsStandard)
            {
                // Standard keeps the full supplier and customer lists and only rebuilds inventory.
                // The rebuilt list has the same nine rows as the Express one, dropping ST_TI,
                // ST_TO and ST_RO. Editions that are neither Express nor Standard keep all three
                // full lists.
                stLinkInfo = PxBaseBackoffice.CreateDocMenuItems(barManager, dt,
                  new string[,]                                
                {{"-",          ""},
                {"ST_SC",       "StockCount"},
                {"ST_AJ",       "StockAdjust"},
                {"ST_CJ",       "CostAdjust"},
                {"-",           ""},
                {"ST_SW",       "StockTransfer"},
                {"-",           ""},
                {"ST_XI",       "StockIn"},
                {"ST_XO",       "StockOut"}});

            }

            // Links are appended to each submenu's LinksPersistInfo in list order, after whatever
            // the submenu already holds. The field values read here are the ones left after the
            // edition branches.
            for (int i = 0; i < this.apLinkInfo.Count; i++)
            {
                bsi_Supplier.LinksPersistInfo.Add(this.apLinkInfo[i]);
            }
            for (int i = 0; i < this.arLinkInfo.Count; i++)
            {
                bsi_Customer.LinksPersistInfo.Add(this.arLinkInfo[i]);
            }
            for (int i = 0; i < this.stLinkInfo.Count; i++)
            {
                bsi_Inventory.LinksPersistInfo.Add(this.stLinkInfo[i]);
            }
        }

        /// <summary>
        /// Called from bar items whose Tag holds a position string. The image position is set to
        /// Near on every call, before the tag is checked.
        /// </summary>
        private void tabbedMdi_HeaderAlignment_DownChanged(object sender, ItemClickEventArgs e)
        {
            xtraTabbedMdiManager.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Near;
            // The sender is cast to BarItem and its Tag is read as text. Only the four exact
            // strings below change HeaderLocation; any other tag leaves the current location as it
            // is.
            switch ((sender as BarItem).Tag.ToString())
            {
                case "%Top":
                    xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
                    break;
                case "%Left":
                    xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
                    break;
                case "%Right":
                    xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
                    break;
                case "%Bottom":
                    xtraTabbedMdiManager.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs when a child form's bar manager merges into this one. Only a child bar named
        /// "Tools" is handled.
        /// </summary>
        private void barManager_Merge(object sender, BarManagerMergeEventArgs e)
        {
            Bar childBar = e.ChildManager.Bars["Tools"];
            // Bars["Tools"] yields null when the child has no such bar; in that case nothing is
            // merged.
            if (childBar != null)
            {
                // The main manager is expected to have its own "Tools" bar, because the result is
                // used without a null check.
                Bar mainToolBar = this.barManager.Bars["Tools"];
                mainToolBar.Merge(childBar);
                // After its items are merged into the main toolbar, the child's bar is hidden so
                // the same tools do not show twice.
                childBar.Visible = false;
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

        private void bbi_ChequeRev_ItemClick(object sender, ItemClickEventArgs e)
        {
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
        /// Keeps a single frmActiveContent instance. A new one is created only when none exists yet
        /// or the old one was disposed, which happens after an MDI child shown with Show() is
        /// closed.
        /// </summary>
        private void bbi_RemindersNActiveContent_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.fActiveContent == null || this.fActiveContent.IsDisposed)
            {
                fActiveContent = new frmActiveContent();
            }
            // Parent, Show and BringToFront run on every click. An already-open instance is
            // therefore raised to the front instead of being duplicated.
            fActiveContent.MdiParent = this;
            fActiveContent.Show();
            fActiveContent.BringToFront();
        }

        private void bbi_Exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close raises the form's closing events, so any FormClosing handler can still cancel
            // the exit.
            Close();
        }

        /// <summary>
        /// Each license flag is turned into a bar-item visibility by PxHelper.GetBarItemVisibility.
        /// Five items share the IsStandardEnterprise flag and appear or disappear together.
        /// </summary>
        private void VisibleFeatureMenu()
        {
            bbi_EJournal.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasEJournal);
            bsi_FashionShop.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasFashionShop);
            bbi_PromotionSetting.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.Features.HasPromotion);
            // The site console item depends on the Enterprise edition alone. The items below also
            // appear for the Standard edition through IsStandardEnterprise.
            bbi_SiteConsole.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsEnterprise);
            bsi_CRM.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            bbi_PrintShelfLabel.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            bbi_ReorderPointSetting.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            bbi_ReorderItems.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            bbi_POSBrowseFullTaxInvoice.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
            bbi_POSBrowseCreditNote.Visibility = PxHelper.GetBarItemVisibility(PxLicenseInfo.ProductEdition.IsStandardEnterprise);
        }

        /// <summary>
        /// Sets the Enabled state only, independent of the visibility set in VisibleFeatureMenu.
        /// For example, bbi_PromotionSetting can be licensed and shown but stay greyed out when
        /// PxPromo.CanReadNormalSetting is false.
        /// </summary>
        private void EnableUserMenu()
        {
            bbi_UserAccount.Enabled = PxUser.CanReadUserAccount;
            // This flag is inverted: users marked UserCanNotChangePassword get a disabled item.
            bbi_ChangePassword.Enabled = !PxUser.CurrentUser.UserCanNotChangePassword;
            bbi_BackupDatabase.Enabled = PxBaseBackoffice.Database.CanBackup;
            bbi_CompanyInfo.Enabled = PxBaseMas.Company.CanReadCompanyInfo;
            bbi_ConfigPolicy.Enabled = PxBaseMas.CanReadConfigPolicy;
            bbi_Branchs.Enabled = PxBaseMas.Company.Branch.CanReadBranchs;
            bbi_IncomeCode.Enabled = PxBaseMas.Income.CanReadCodeSetting;
            bbi_ExpenseCode.Enabled = PxBaseMas.Expense.CanReadCodeSetting;
            bbi_DocumentSetting.Enabled = PxBaseDoc.CanReadDocumentSetting;
            bbi_Employees.Enabled = PxBaseMas.Employee.CanReadEmployees;
            bbi_NewProduct.Enabled = PxBaseMas.Product.CanNewProduct;
            bbi_NewCustomer.Enabled = PxBaseMas.Customer.CanNewCustomer;
            bbi_NewSupplier.Enabled = PxBaseMas.Supplier.CanNewSupplier;
            // bbi_NewEmployee follows the same read flag as bbi_Employees, not a separate create
            // flag.
            bbi_NewEmployee.Enabled = PxBaseMas.Employee.CanReadEmployees;

            bbi_BranchGroups.Enabled = PxBaseMas.Company.Group.CanManageGroupList;
            bbi_EmployeeGroups.Enabled = PxBaseMas.Employee.Group.CanManageGroupList;
            bbi_CustomerGroups.Enabled = PxBaseMas.Customer.Group.CanManageGroupList;
            bbi_SupplierGroups.Enabled = PxBaseMas.Supplier.Group.CanManageGroupList;
            bbi_UnitMeasure.Enabled = PxBaseMas.Product.UnitMeasure.CanManageUnitMeasure;
            bbi_IncomeGroups.Enabled = PxBaseMas.Income.Group.CanManageGroupList;
            bbi_ExpenseGroups.Enabled = PxBaseMas.Expense.Group.CanManageGroupList;

            bbi_Customers.Enabled = PxBaseMas.Customer.CanReadCustomers;
            bbi_MemberCardTypeSetting.Enabled = PxBaseMas.Customer.MemberCardTypes.CanReadMemberCardTypesSetting;
            bbi_CoProCardTypeSetting.Enabled = PxBaseMas.Customer.CoProCardTypes.CanReadCoProCardTypesSetting;
            bbi_PointPeriodSetting.Enabled = PxBaseMas.CRM.CanReadPointPeriodSetting;
            bbi_PointPromotionSetting.Enabled = PxPromo.CanReadPointPromotionSetting;
            // bbi_Suppliers is enabled by the same flag as bbi_NewSupplier.
            bbi_Suppliers.Enabled = PxBaseMas.Supplier.CanNewSupplier;
            bbi_Products.Enabled = PxBaseMas.Product.CanReadProducts;
            bbi_ChangeProductPrice.Enabled = PxBaseMas.Product.CanChangePrice;
            bbi_ReorderPointSetting.Enabled = PxBaseStock.ReorderPoint.CanReadReorderPointSetting;
            bbi_PrintBarcodeSticker.Enabled = PxBaseMas.Product.Barcode.CanPrintBarcodeSticker;

            bbi_OpeningBalanceSetting.Enabled = PxBaseStock.OpeningBalance.CanReadOpeningBalanceSetting;
            bbi_POSTerminalSetting.Enabled = PxBasePOS.CanReadPOSTerminalSetting;
            bbi_PromotionSetting.Enabled = PxPromo.CanReadNormalSetting;
            bbi_POSFormPrint.Enabled = PxBasePOS.CanReadFormPrint;
            bbi_TouchPanelThemeSetting.Enabled = PxBasePOS.CanReadTouchPanelThemeSetting;
            bbi_POSFunctionLockSetting.Enabled = PxBasePOS.CanReadFunctionLockSetting;
            bbi_POSConfig.Enabled = PxBasePOS.CanReadConfigPOS;
        }

        private void bbi_BackupDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseBackoffice.Database.Backup();
        }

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

        private void bbi_ChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog gets a null DataTable, the current user's US_Id and true. It runs
            // modally, so the result check below happens only after the dialog closes.
            frmSetUS_User_ChangePassword toLocalizeControls = new frmSetUS_User_ChangePassword((DataTable)null, PxUser.CurrentUser.US_Id, true);
            toLocalizeControls.ShowDialog();
            // The confirmation text is shown only for an OK result. Cancelling or closing the
            // dialog any other way shows nothing.
            if (toLocalizeControls.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                MessageBox.Show(PxResource.GetStringControls("PasswordChanged"),
                    PxResource.GetStringControls("ChangePassword"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void bbi_ConfigPolicy_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.ShowConfigPolicy();
        }

        private void bbi_Branchs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The set of open frmQuickStart forms is looked up again on each click. The argument
            // therefore follows whichever forms are open at that moment.
            Form[] forms = PxForm.GetExistFormInstance(typeof(frmQuickStart));
            // When any frmQuickStart instance is open, the branch list gets null; otherwise it
            // gets this main form. The same choice is repeated for employees, customers, suppliers
            // and products.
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
            // Unlike the branch list, the code setting screens always receive this form and do not
            // check for frmQuickStart.
            PxBaseMas.Income.ShowCodeSetting(this);
        }

        private void bbi_ExpenseCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Expense.ShowCodeSetting(this);
        }

        /// <summary>
        /// One handler serves all four "new" items by comparing e.Item.Tag with fixed strings. When
        /// Tag holds a string, Equals compares by value. A tag matching none of the four does
        /// nothing, and the Tag must not be null.
        /// </summary>
        private void bbi_NewItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if ((e.Item.Tag).Equals("%NewProduct"))
            {
                PxBaseMas.Product.NewItem();
            }
            else if ((e.Item.Tag).Equals("%NewCustomer"))
            {
                PxBaseMas.Customer.NewItem();
            }
            else if ((e.Item.Tag).Equals("%NewSupplier"))
            {
                PxBaseMas.Supplier.NewItem();
            }
            else if ((e.Item.Tag).Equals("%NewEmployee"))
            {
                PxBaseMas.Employee.NewItem();
            }
        }

        private void bbi_DocumentSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Document settings always receive null, whether or not a frmQuickStart form is open.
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
            // The form is opened by type through PxForm.ShowForm with a null second argument and
            // the Show style.
            PxForm.ShowForm(typeof(frmSiteConsole), null, Elvotor.Forms.PxForm.ShowStyle.Show);
        }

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

        private void bbi_Customers_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same frmQuickStart check as the branch list: null when one is open, this form
            // otherwise.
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

        private void bbi_TargetForBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Branch and employee targets share ShowSetting and differ only in the
            // frmSaleTarget.TargetFor value, for example Branch here and Employee below. Both pass
            // this form.
            PxBaseMas.SaleTarget.ShowSetting(frmSaleTarget.TargetFor.Branch, this);
        }

        private void bbi_TargetForEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.SaleTarget.ShowSetting(frmSaleTarget.TargetFor.Employee, this);
        }

        private void bbi_Suppliers_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The supplier list uses the same owner choice as branches, employees and customers.
            Form[] forms = PxForm.GetExistFormInstance(typeof(frmQuickStart));
            if (forms.Length > 0)
            {
                PxBaseMas.Supplier.ShowSuppliers(null);
            }
            else
            {
                PxBaseMas.Supplier.ShowSuppliers(this);
            }
        }

        private void bbi_ReorderItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new frmReorderItems is created on every click, with no reuse and no MdiParent.
            // Repeated clicks open separate windows, unlike the single reused fActiveContent form.
            new Elvotor.Garmenix.Document.frmReorderItems().Show();
        }

        private void bbi_Products_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same frmQuickStart check decides whether the product list gets null or this
            // form.
            Form[] forms = PxForm.GetExistFormInstance(typeof(frmQuickStart));
            if (forms.Length > 0)
            {
                PxBaseMas.Product.ShowProducts(null);
            }
            else
            {
                PxBaseMas.Product.ShowProducts(this);
            }
        }
    }
}
