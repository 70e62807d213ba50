using System.Windows.Forms;
using Elvotor.App.Database.Connection;

namespace Elvotor.App.Database.Tools
{
    /// <summary>
    /// The database set-up tools offered when a program has no usable connection.
    /// </summary>
    public static class PxDBTools
    {
        /// <summary>
        /// Opens the connection dialog on the local profile; OK saves it.
        /// </summary>
        public static DialogResult ShowMenu()
        {
            using (frmDbConnection form = new frmDbConnection(PxDatabaseConnection.Storage.LocalProfile, PxDatabaseConnection.Profiles.DefaultFilePath))
            {
                return form.ShowDialog();
            }
        }
    }
}
