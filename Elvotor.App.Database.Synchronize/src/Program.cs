using System;
using System.Windows.Forms;

namespace Elvotor.App.Database.Synchronize
{
    static class Program
    {
        /// <summary>
        /// The tray program: frmDBSync hides itself on load and lives in the notification area.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmDBSync());
        }
    }
}
