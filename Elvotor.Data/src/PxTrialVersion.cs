using System;
using System.Data.SqlClient;
using Elvotor.Data;

namespace Elvotor.Garmenix.LicenseServer
{
    /// <summary>
    /// The trial: a database that no keylock has ever been registered for (SYS_LCC has no row,
    /// as the licence service writes one only for a valid keylock) runs as the Express edition
    /// for TrialPeriodDays days, counted from the creation of its first branch (MAS_BH.CreateDt).
    /// </summary>
    public static class PxTrialVersion
    {
        public const int TrialPeriodDays = 30;

        /// <summary>What the trial adds to the head office's name (printed on documents).</summary>
        public const string TrialCompanyNameMark = " (ทดลองใช้)";

        private static PxDb db;
        private static bool? isTrialVersion;

        private static PxDb Db
        {
            get
            {
                if (db == null) db = new PxDb();
                return db;
            }
        }

        public static void SetData(PxDb pxDb)
        {
            db = pxDb;
            isTrialVersion = null;
        }

        public static bool IsTrialVersion
        {
            get
            {
                if (isTrialVersion == null)
                {
                    object count = Db.GetScalar("SELECT COUNT(*) FROM SYS_LCC");
                    isTrialVersion = count == null || count == DBNull.Value || Convert.ToInt32(count) == 0;
                }
                return isTrialVersion.Value;
            }
        }

        /// <summary>
        /// The first day of the trial: when the first branch row was created. A database without
        /// one starts its trial today.
        /// </summary>
        public static DateTime StartDate
        {
            get
            {
                object first = Db.GetScalar("SELECT MIN(CreateDt) FROM MAS_BH");
                return (first == null || first == DBNull.Value) ? DateTime.Today : Convert.ToDateTime(first).Date;
            }
        }

        public static bool IsExpired
        {
            get { return DateTime.Today > StartDate.AddDays(TrialPeriodDays); }
        }

        /// <summary>
        /// The trial runs as the Express edition with one branch and one POS, and no extra
        /// feature.
        /// </summary>
        public static void SetEdition()
        {
            PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.Express);
            PxLicenseInfo.Features.Set(string.Empty);
            PxLicenseInfo.Features.NumberOfPOS = 1;
            PxLicenseInfo.Features.NumberOfBranch = 1;
        }

        public static string GetEditionName()
        {
            return PxLicenseInfo.ProductEdition.Current + " (Trial)";
        }

        /// <summary>
        /// Marks the head office's name as a trial, once.
        /// </summary>
        public static void UpdateCompanyName()
        {
            string sql = "UPDATE MAS_BH SET TFullName = ISNULL(TFullName, '') + @Mark " +
                         "WHERE Id = @Id AND ISNULL(TFullName, '') NOT LIKE '%' + @Mark";
            PxErrorMsg errMsg = Db.ExecQuery(sql, new SqlParameter[]
                {
                    new SqlParameter("@Mark", TrialCompanyNameMark),
                    new SqlParameter("@Id", PxConfigDb.CentralDbBH_Id)
                });
            if (errMsg != null) errMsg.ShowError();
        }
    }
}
