using System;
using System.Data;

using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Base.Backoffice
{
    public static partial class PxBaseBackoffice
    {
        /// <summary>
        /// The licence read by InitializeElvotorLicense; null while the program runs as a trial.
        /// The main windows show its Edition in About.
        /// </summary>
        public static PxLicenseInfo LicenseInfo { get; private set; }

        /// <summary>
        /// The licence step the POS takes at start (frmPOS.InitializeElvotorLicense), run after
        /// log-on and before the main window builds its menus. With no SYS_LCC row the program
        /// is a trial: the trial edition is set and an expired trial ends the program. Otherwise
        /// the branch's SYS_LCC row sets the edition and features; with no row for the branch the
        /// program ends with "serial number not found".
        /// </summary>
        public static void InitializeElvotorLicense(int bh_id)
        {
            if (PxTrialVersion.IsTrialVersion)
            {
                PxTrialVersion.SetEdition();
                PxTrialVersion.SetData(db);
                if (PxConfigDb.IsCustom_Dradato)
                {
                    PxTrialVersion.UpdateCompanyName();
                }
                else
                {
                    if (PxTrialVersion.IsExpired)
                        PxLicenseInfo.LicenseError(PxLicenseInfo.ErrorTypes.TrialPeriodOver);
                    else
                        PxTrialVersion.UpdateCompanyName();
                }
            }
            else
            {
                DataTable dtLCC = data.GetDataTable(PxDataAlertor.GetSelectSQL_SYS_LCC(bh_id));
                if (dtLCC.Rows.Count > 0)
                    LicenseInfo = new PxLicenseInfo(dtLCC.Rows[0]);
                else
                    PxLicenseInfo.LicenseError(PxLicenseInfo.ErrorTypes.SerialNumberNotFound);
            }
        }
    }
}
