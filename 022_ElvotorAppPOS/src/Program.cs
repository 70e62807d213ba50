using System;
using System.Windows.Forms;
using DevExpress.Skins;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Base.Stock;
using Elvotor.Data;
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
        /// master data, policy and database settings, users, stock, documents and the POS.
        /// </summary>
        public static void SetLibrary()
        {
            PxData data = new PxData(new PxDb());

            PxBaseMas.SetData(data);
            PxBaseMas.Customer.GetProfile();
            PxBaseMas.Product.GetProfile();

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
