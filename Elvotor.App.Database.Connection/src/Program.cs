using System;
using System.Windows.Forms;

namespace Elvotor.App.Database.Connection
{
    internal static class Program
    {
        /// <summary>
        /// Opens the connection dialog on the local profile, Config\Database.Connection.xml.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmDbConnection(PxDatabaseConnection.Storage.LocalProfile, PxDatabaseConnection.Profiles.DefaultFilePath));
        }
    }
}
