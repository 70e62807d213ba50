using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Resource;

namespace Elvotor.Base.Backoffice
{
    /// <summary>
    /// First-run set-up: one button per master-data step, in the order the data depends on
    /// (company, default settings, branches, employees, customers, suppliers, products,
    /// document setting). While this window is open the main window opens its lists with no
    /// owner. Given the main window's bar manager, a step clicks the main window's own menu
    /// item (so its rights and rules apply); otherwise it opens the screen itself.
    /// </summary>
    public partial class frmQuickStart : XtraForm
    {
        private readonly BarManager barManager;
        private readonly FlowLayoutPanel panelSteps = new FlowLayoutPanel();

        public frmQuickStart() : this(null)
        {
        }

        public frmQuickStart(BarManager barManager)
        {
            this.barManager = barManager;
            this.Text = PxResource.GetStringMenu("QuickStart");
            this.ClientSize = new Size(320, 420);
            this.StartPosition = FormStartPosition.CenterParent;

            panelSteps.Dock = DockStyle.Fill;
            panelSteps.FlowDirection = FlowDirection.TopDown;
            panelSteps.Padding = new Padding(12);
            this.Controls.Add(panelSteps);

            AddStep("bbi_CompanyInfo", "CompanyInfo", delegate { PxBaseMas.Company.ShowCompanyInfo(); });
            AddStep("bbi_ConfigPolicy", "ConfigPolicy", delegate { PxBaseMas.ShowConfigPolicy(); });
            AddStep("bbi_Branchs", "Branchs", delegate { PxBaseMas.Company.Branch.ShowBranchs(null); });
            AddStep("bbi_Employees", "Employees", delegate { PxBaseMas.Employee.ShowEmployees(null); });
            AddStep("bbi_Customers", "Customers", delegate { PxBaseMas.Customer.ShowCustomers(null); });
            AddStep("bbi_Suppliers", "Suppliers", delegate { PxBaseMas.Supplier.ShowSuppliers(null); });
            AddStep("bbi_Products", "Products", delegate { PxBaseMas.Product.ShowProducts(null); });
            AddStep("bbi_DocumentSetting", "DocumentSetting", delegate { PxBaseDoc.ShowDocumentSetting(null); });

            // Without a window manager a dialog has no title bar to close it by.
            SimpleButton sbClose = new SimpleButton();
            sbClose.Text = PxResource.GetStringControls("Close");
            sbClose.Size = new Size(280, 36);
            sbClose.Click += delegate { this.Close(); };
            panelSteps.Controls.Add(sbClose);
            this.CancelButton = sbClose;
        }

        private void AddStep(string itemName, string captionKey, Action open)
        {
            BarItem item = barManager == null ? null : barManager.Items[itemName];
            SimpleButton button = new SimpleButton();
            button.Text = (panelSteps.Controls.Count + 1) + ". " + (item != null ? item.Caption : PxResource.GetStringMenu(captionKey));
            button.Size = new Size(280, 36);
            button.Enabled = item == null || item.Enabled;
            button.Click += delegate
            {
                if (item != null)
                    item.PerformClick();
                else
                    open();
            };
            panelSteps.Controls.Add(button);
        }
    }
}
