using System;
using System.Configuration;
using System.Windows.Forms;

using Elvotor.Util;

namespace Elvotor.App.WebUpdate
{
    /// <summary>
    /// Starts the update check window. "/F" on the command line marks a front (branch/POS)
    /// installation, as frmDBSync starts it; otherwise it is the back office. "/unpack ..." is the
    /// updater copy started by update.installUpdateRestart.
    /// </summary>
    static class Program
    {
        public enum ApplicationTypes { Backoffice, Front }

        public static ApplicationTypes applicationType = ApplicationTypes.Backoffice;

        /// <summary>
        /// Row of Version.txt that describes the application, and the row of the DevExpress
        /// libraries.
        /// </summary>
        public const int ApplicationRowInVersionFile = 0;
        public const int DevExpressRowInVersionFile = 1;

        /// <summary>
        /// A setting of the exe's .config file (appSettings) in place of the fixed web address.
        /// </summary>
        public static string GetSetting(string name, string fixedValue)
        {
            return ConfigurationManager.AppSettings[name] ?? fixedValue;
        }

        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 6 && args[0] == update.UnpackCommand)
            {
                update.unpackRestart(args[1].Split('|'), args[2], args[3], args[4], args[5]);
                return;
            }
            foreach (string arg in args)
            {
                if (arg.Trim().ToUpper() == "/F") applicationType = ApplicationTypes.Front;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            WebUpdate.ShowCheckUpdateForm("Elvotor.App.WebUpdate",
                GetSetting("HostUpdateFolder", PxShare.ApplicationHostUpdateFolder_Main),
                PxShare.ApplicationVersionNumber, ApplicationRowInVersionFile,
                PxShare.DevExpressVersionNumber, DevExpressRowInVersionFile);
        }
    }
}
