/*
 * Gates the database backup dialog behind administrator membership, and keeps the active
 * navigation bar group between sessions in the client profile XML. NavBar.Load and NavBar.Save
 * must keep using the same section and key, because Load reads back the group index that Save
 * writes.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraNavBar;

using AMS.Profile;

using Elvotor.Util;
using Elvotor.Base.Backoffice;

using Elvotor.Data;
using Elvotor.User;
using Elvotor.Forms;
using Elvotor.Base.Document;
using Elvotor.Base.Stock;
using Elvotor.Base.Master;

namespace Elvotor.Base.Backoffice
{
    public static partial class PxBaseBackoffice
    {
        public class Database
        {
            public static bool CanBackup
            {
                get
                {
                    return PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id);
                }
            }

            public static void Backup()
            {
                if (!CanBackup)
                {
                    // Shows the alert and returns before the backup form is created, so a user
                    // outside the Administrators group never gets the dialog.
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                frmBackupDatabase form = new frmBackupDatabase();
                form.ShowDialog();
            }
        }

        public class NavBar
        {
            static string profileSection = "PxBack.Main";

            public static void Load(NavBarControl nav)
            {
                Xml xml = new Xml(PxFile.File.ClientProfile);
                // Falls back to index 0, the first group, when the profile holds no stored value.
                int index = xml.GetValue(profileSection, "NavBarActiveGroupIndex", 0);

                nav.ActiveGroup = nav.Groups[index];
            }

            public static void Save(NavBarControl nav)
            {
                Xml xml = new Xml(PxFile.File.ClientProfile);
                xml.SetValue(profileSection, "NavBarActiveGroupIndex", nav.Groups.IndexOf(nav.ActiveGroup));
            }
        }
    }
}
