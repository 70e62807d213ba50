/*
 * Handles the back-office main window's menu clicks for sales targets, suppliers, products, stock,
 * data collector transfers, fashion attributes, POS, promotions, reports, help, about and currency
 * settings. Most handlers pass straight to static helpers such as PxBaseMas, PxBaseStock,
 * PxBasePOS, PxPromo and PxReport, or to PxForm.ShowForm, with this window, or null, as the owner.
 * Several handlers pick the owner by whether a quick start window is open, and the two currency
 * button screens open only for administrators. The read-data handler is the one with real logic:
 * it asks for a save path, collects rows from a receive form and writes them out as CSV. The
 * Dispose override releases the designer's components container.
 */
using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.BonusSkins;
using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Base.POS;
using Elvotor.Base.DataCollector;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Stock;
using Elvotor.Garmenix.Document;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Garmenix.Report;

namespace Elvotor.App.Backoffice
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        private void bbi_TargetForEmployee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the employee target kind; the branch handler calls the same setting with
            // Branch.
            PxBaseMas.SaleTarget.ShowSetting(frmSaleTarget.TargetFor.Employee, this);
        }

        private void bbi_Suppliers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // While a quick start window is open, the suppliers screen gets no owner; otherwise
            // this window owns it. The products handler below follows the same rule.
            Form[] formList = PxForm.GetExistFormInstance(typeof(frmQuickStart));
            if (formList.Length > 0)
            {
                PxBaseMas.Supplier.ShowSuppliers(null);
            }
            else
            {
                PxBaseMas.Supplier.ShowSuppliers(this);
            }
        }

        private void bbi_ReorderItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new reorder items window is made on every click and shown with no owner, so
            // repeated clicks open several windows.
            new frmReorderItems().Show();
        }

        private void bbi_Products_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Form[] formList = PxForm.GetExistFormInstance(typeof(frmQuickStart));
            if (formList.Length > 0)
            {
                PxBaseMas.Product.ShowProducts(null);
            }
            else
            {
                PxBaseMas.Product.ShowProducts(this);
            }
        }

        private void bbi_ChangeProductPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseMas.Product.ShowChangePrice(this);
        }

        private void bei_AccountSN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens with no constructor arguments, this window as owner and a non-modal show
            // style.
            PxForm.ShowForm(typeof(frmAccountSN), null, this,PxForm.ShowStyle.Show);
        }

        private void bbi_ReorderPointSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseStock.ReorderPoint.ShowReorderPointSetting();
        }

        private void bbi_BarcodeSticker_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseMas.Product.Barcode.PrintBarcodeSticker(this);
        }

        private void bbi_PrintShelfLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseMas.Product.Barcode.PrintShelfLabel(this);
        }

        private void bbi_StockReprocess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseStock.StockReprocess();
        }

        private void bbi_OpeningBalanceSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseStock.OpeningBalance.ShowOpeningBalanceSetting();
        }

        private void bbi_DataCollector_SentLookup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Registration runs on every click and before the form is made; the read-data handler
            // keeps the same order.
            PxBaseDataCollector.RegisterOCX();
            frmSentLookup vfrmSentLookup = new frmSentLookup();
            vfrmSentLookup.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            vfrmSentLookup.Dispose();
        }

        private void bbi_DataCollector_ReadData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens unless a path comes back; a null path ends the handler with no form
            // shown and no file written.
            String filePath=PxFile.SaveCsvFile(System.Environment.SpecialFolder.Desktop.ToString());
            if (filePath != null)
            {
                PxBaseDataCollector.RegisterOCX();
                // Built with false, while the receive-data menu item below builds the same form
                // with true.
                frmReceiveData vfrmReceiveData = new frmReceiveData(false);
                vfrmReceiveData.ShowDialog();
                // With no table, a message is shown and the handler returns before any file is
                // written.
                if (vfrmReceiveData.TableData == null)
                {
                    MessageBox.Show("No data!");
                    return;
                }
                // The header is fixed as Barcode,Qty, and each row adds one line with its values
                // written as ToString gives them, unquoted: a row with Barcode 8850001 and Qty 3
                // becomes 8850001,3.
                StringBuilder result = new StringBuilder("Barcode,Qty" + Environment.NewLine);
                DataTable resultTable = vfrmReceiveData.TableData;
                foreach (DataRow row in resultTable.Rows)
                {
                    // The table must have columns named Barcode and Qty, since the DataTable
                    // column indexer throws for an unknown name.
                    result.Append(row["Barcode"].ToString() + "," + row["Qty"].ToString() + Environment.NewLine);
                }
                // WriteAllText replaces any existing file at the chosen path.
                System.IO.File.WriteAllText(filePath, result.ToString());
            }
        }

        private void bbi_ReceiveData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmReceiveData vfrmReceiveData = new frmReceiveData(true);
            vfrmReceiveData.ShowDialog();
            vfrmReceiveData.Dispose();
        }

        private void bs_ColorSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseMas.Product.FashionItems.Color.ManageColor();
        }
        
        private void bsi_SizeSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseMas.Product.FashionItems.Size.ManageSize();
        }

        private void bsi_ProductModel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseMas.Product.FashionItems.Model.ShowItems();
        }

        private void bbi_SetProductBrand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseMas.Product.Brand.ManageBrand();
        }

        private void bbi_POSTerminalSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBasePOS.ShowPOSTerminalSetting(this);
        }

        private void bbi_PromotionSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxPromo.ShowNormalSetting(this);
        }

        private void bbi_FootPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxPromo.ShowFootPrintSetting();
        }

        private void bbi_POSFormPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBasePOS.ShowFormPrint(this);
        }

        private void bbi_TouchPanelThemeSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The touch panel theme setting opens with no owner, unlike the other POS settings,
            // which get this window.
            PxBasePOS.ShowTouchPanelThemeSetting(null);
        }

        private void bbi_POSCurrencyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only members of the administrators group get through; anyone else gets the
            // no-permission alert and nothing opens, whatever the menu item's enabled state. The
            // document currency button handler below uses the same check.
            if (!PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            frmPOSReceivePayment_CurrencyButtonIndex frmPOSReceivePayment_CurrencyButtonIndex1 = new frmPOSReceivePayment_CurrencyButtonIndex();
            frmPOSReceivePayment_CurrencyButtonIndex1.ShowDialog();
        }
                
        private void bbi_POSBrowseReceive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the first branch returned is used; a null or empty result opens nothing.
            DataRow[] dataRowArray= PxBaseMas.Company.Branch.GetBranchs(false);
            if (dataRowArray != null && dataRowArray.Length > 0)
            {
                new frmTranView(PxConvert.ToInt32(dataRowArray[0]["Id"]), "001", true).Show();
            }
        }

        private void bbi_POSBrowseFullTaxInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxForm.ShowForm(typeof(frmFullTaxInvoice), this);
        }

        private void bbi_POSBrowseCreditNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxForm.ShowForm(typeof(frmCreditNote), this);
        }

        private void bbi_EJournal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The e-journal opens with no owner form.
            PxForm.ShowForm(typeof(frmEJournal), null);
        }

        private void bbi_EJournalSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void bbi_POSFunctionLockSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBasePOS.ShowFunctionLockSetting();
        }

        private void bbi_POSConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBasePOS.ShowConfigPOS(this);
        }

        private void bbi_GeneralReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            PxReport.ShowGeneralReportNav();
        }

        private void bbi_ExtraReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxReport.ShowExtraReportNav();
        }

        private void bbi_QuickStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Type quickStartType = typeof(frmQuickStart);
            object[] quickStartArgs = new object[] { barManager };
            // The main bar manager is the only element of the argument array, and the quick start
            // form opens modally with no owner.
            PxForm.ShowForm(quickStartType, quickStartArgs, null, PxForm.ShowStyle.ShowDialog);
        }

        private void bbi_Manual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-site.example/WebHelp");
        }

        private void bbi_GotoWebSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-site.example");
        }

        private void bbi_CheckWebUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void bbi_About_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The licensed edition name is shown when licInfo is set; without it the name comes
            // from PxTrialVersion.
            new frmAppAbout(licInfo != null ? licInfo.Edition.ToString() : PxTrialVersion.GetEditionName(), PxShare.ApplicationVersionNumber).ShowDialog();
        }

        private void bbi_BankAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens modally with no arguments and no owner.
            PxForm.ShowForm(typeof(frmSetBK), null,PxForm.ShowStyle.ShowDialog);
        }

        /// <summary>
        /// The exchange rate screen opens with this window as owner.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxForm.ShowForm(typeof(frmExchangeRate), this);
        }

        private void bbi_DOCCurrencyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            frmDocReceivePayment_CurrencyButtonIndex frmDocReceivePayment_CurrencyButtonIndex1 = new frmDocReceivePayment_CurrencyButtonIndex();
            frmDocReceivePayment_CurrencyButtonIndex1.ShowDialog();
        }


        private void bbi_Ammyy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            String fileName = "AA_v3.5.exe";

            // The trailing backslash lets the folder path and the file name join directly in the
            // download call.
            String myLocalFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
            
            // The wait form stays up until the download call returns and is closed right after it.
            PxWaitForm waitForm = new PxWaitForm("Please wait", "Downloading Ammyy..");
            Util.Web.WebData.DownloadFromWeb("https://www.vendor-site.example/download/RemoteTools/",
                            fileName, myLocalFolder);
            waitForm.Close();
            // Minimize me
            this.WindowState = FormWindowState.Minimized;

            // Minimize all other windows
            Type shellApp = Type.GetTypeFromProgID("Shell.Application");
            // The shell object is made from its COM ProgID at run time, so no interop reference is
            // needed.
            object shell = Activator.CreateInstance(shellApp);

            // MinimizeAll is late-bound through reflection on the shell object and minimizes the
            // desktop's windows after this one was minimized above.
            shellApp.InvokeMember("MinimizeAll",
                System.Reflection.BindingFlags.InvokeMethod, null, shell, null);
         
        }

        /// <summary>
        /// Designer-style disposal: the components container is released only on an explicit
        /// dispose, and base disposal runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
