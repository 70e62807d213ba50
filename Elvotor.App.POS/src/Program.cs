using System;
using System.Windows.Forms;
using DevExpress.Skins;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Base.Stock;
using Elvotor.Data;
using Elvotor.Garmenix.Master;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.App.POS
{
    static class Program
    {
        /// <summary>
        /// The point of sale: the libraries the POS uses get one PxData as the back office hands
        /// them out (the first PxDb checks the database connection), the cashier logs on
        /// (PxBasePOS.LogOnPOS opens the shift and marks the terminal logged on), then the sale
        /// screen runs; closing it ends the shift and logs the terminal off.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SkinManager.EnableFormSkins();

            PxResource.GetProfile();
            SetLibrary();

            if (PxBasePOS.LogOnPOS())
            {
                Application.Run(new frmPOS());
            }

            PxBaseMas.Customer.SaveProfile();
            PxBaseMas.Product.SaveProfile();
            PxBaseDoc.SaveProfile();
            PxResource.SaveProfile();
        }

        /// <summary>
        /// The part of the back office's PxBaseBackoffice.SetLibrary that the POS libraries read:
        /// master data with its list, item and picker forms, policy and database settings, users,
        /// stock, documents and the POS.
        /// </summary>
        public static void SetLibrary()
        {
            PxData data = new PxData(new PxDb());

            PxBaseMas.SetData(data);
            PxBaseMas.Customer.GetProfile();
            PxBaseMas.Product.GetProfile();

            PxBaseMas.Employee.TypeOfFormItems = typeof(frmSetST);
            PxBaseMas.Employee.TypeOfFormItem = typeof(frmSetST_Form);
            PxBaseMas.Employee.TypeOfFormGetEmployees = typeof(frmGetST);

            PxBaseMas.Supplier.TypeOfFormItems = typeof(frmSetSP);
            PxBaseMas.Supplier.TypeOfFormItem = typeof(frmSetSP_Form);
            PxBaseMas.Supplier.TypeOfFormGetItems = typeof(frmGetSP);

            PxBaseMas.Customer.TypeOfFormItems = typeof(frmSetCT);
            PxBaseMas.Customer.TypeOfFormItem = typeof(frmSetCT_Form);
            PxBaseMas.Customer.TypeOfFormGetItems = typeof(frmGetCT);

            PxBaseMas.Product.TypeOfFormItems = typeof(frmSetMP);
            PxBaseMas.Product.TypeOfFormItem = typeof(frmSetMP_Form);
            PxBaseMas.Product.Barcode.TypeOfFormGetItems = typeof(frmGetBC);

            PxShare.ApplicationName = "ELVOTOR.net V12";

            PxConfigPolicy.SetData(data);
            PxConfigPolicy.LoadData();

            PxConfigDb.SetData(data);
            PxConfigDb.LoadData();

            PxUser.SetData(data);
            PxUser.LoadData();

            PxBaseStock.SetData(data);

            PxBaseDoc.SetData(data);
            PxBaseDoc.GetProfile();

            PxFile.CreateDirectories();

            PxBasePOS.SetData(data);
            PxBasePOS.LoadData();
        }
    }
}
