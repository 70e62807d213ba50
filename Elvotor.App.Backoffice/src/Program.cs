using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Skins;
using Elvotor.Base.Backoffice;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.App.Backoffice
{
    static class Program
    {
        /// <summary>
        /// The back office: libraries set up (this first touch of PxBaseBackoffice checks the
        /// database connection), log-on, the licence step, then the main window that
        /// ConfigDb.CustomizeVersion names; the profiles are saved when it closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Windows gives the thread writable cultures, whose calendar Config Policy sets; Mono's are read-only.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentUICulture = (CultureInfo)CultureInfo.CurrentUICulture.Clone();
            SkinManager.EnableFormSkins();

            PxShare.IsBackApplication = true;
            PxResource.GetProfile();

            PxBaseBackoffice.SetLibrary();
            if (!PxBaseBackoffice.LogOn())
            {
                return;
            }

            PxBaseBackoffice.InitializeElvotorLicense(PxUser.CurrentUser.BH_Id);

            Application.Run(CreateMainForm());

            PxBaseBackoffice.SaveProfile();
            PxResource.SaveProfile();
        }

        /// <summary>
        /// The Ixrenex and Nature customizations have their own main windows; any other
        /// version uses frmMain.
        /// </summary>
        public static Form CreateMainForm()
        {
            if (PxConfigDb.IsCustom_Ixrenex)
            {
                return new frmMain_Ixrenex();
            }
            else if (PxConfigDb.IsCustom_Nature)
            {
                return new frmMain_Nature();
            }
            return new frmMain();
        }
    }
}
