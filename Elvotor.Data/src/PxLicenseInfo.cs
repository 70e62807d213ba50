/*
 * Turns one SYS_LCC row into the program-wide licence state, or stops the program. The constructor
 * checks the row in order: first Connected, then how fresh Broadcast is. Only when both pass does
 * it map EditionID to an Editions value and parse the License text, storing both in the static
 * ProductEdition and Features classes, which keep them until the next instance is built. On either
 * failure it calls LicenseError, which shows a stop box and then calls
 * PxShare.TerminateApplication; the statics are left as they were and the instance's edition stays
 * None.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Elvotor.KinNumChar;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.LicenseServer
{
    /// <summary>
    /// The licence of a branch, read from its SYS_LCC row. The licence service
    /// (Elvotor.App.LicenseService) writes that row from the keylock every two minutes: EditionID
    /// (Elvotor.KinNumChar.Product), License (the keylock's licence text), Broadcast (time of the
    /// last write), Connected and Message. Building an instance sets the static ProductEdition and
    /// Features that the programs read; a row that is not current ends the program through
    /// LicenseError.
    /// </summary>
    public class PxLicenseInfo
    {
        /// <summary>
        /// None is the field's default and what GetEdition returns for a missing or unknown
        /// EditionID.
        /// </summary>
        public enum Editions
        {
            None,
            Express,
            Standard,
            Enterprise,
            Front
        }

        /// <summary>
        /// LicenseOutOfDate has no case of its own in LicenseError; it takes the default message,
        /// as would any value added here without a case.
        /// </summary>
        public enum ErrorTypes
        {
            TrialPeriodOver,
            NumberOfPOOLIsFull,
            SerialNumberNotFound,
            KeylockNotConnected,
            LicenseOutOfDate
        }

        /// <summary>How often the programs read SYS_LCC again.</summary>
        public static int MessagePollingIntervalMinute = 5;

        /// <summary>
        /// The service writes every 2 minutes; a Broadcast older than this means it no longer
        /// vouches for the keylock.
        /// </summary>
        public static int BroadcastExpiryMinute = 10;

        private Editions edition;

        public PxLicenseInfo(DataRow sysLccRow)
        {
            // A missing, DBNull or non-bool Connected counts as not connected, the same as false.
            if (!(sysLccRow["Connected"] is bool) || !(bool)sysLccRow["Connected"])
            {
                // Convert.ToString turns DBNull into an empty string, so a NULL Message gets the
                // generic keylock text rather than an exception.
                string message = Convert.ToString(sysLccRow["Message"]);
                if (message.Trim() == string.Empty)
                    LicenseError(ErrorTypes.KeylockNotConnected);
                else
                    LicenseError(message);
                // Returning keeps a row that failed the check from setting the edition and
                // features, should control ever come back from LicenseError.
                return;
            }

            // Math.Abs makes a future Broadcast fail too. With BroadcastExpiryMinute 10, a
            // Broadcast 11 minutes ahead of this PC's clock fails just like one 11 minutes old,
            // while 9 minutes either way passes; a non-DateTime or NULL Broadcast always fails.
            if (!(sysLccRow["Broadcast"] is DateTime) ||
                Math.Abs((DateTime.Now - (DateTime)sysLccRow["Broadcast"]).TotalMinutes) > BroadcastExpiryMinute)
            {
                LicenseError(ErrorTypes.LicenseOutOfDate);
                return;
            }

            // Reached only with a connected, current row. An unknown EditionID is not an error
            // here: it sets Editions.None and the program goes on.
            this.edition = GetEdition(sysLccRow["EditionID"]);
            ProductEdition.Set(this.edition);
            Features.Set(Convert.ToString(sysLccRow["License"]));
        }

        public Editions Edition
        {
            get { return edition; }
        }

        /// <summary>
        /// The ID is compared with each product's ID in turn, so the first match wins. A value
        /// Convert.ToInt32 cannot read, such as the text "abc", throws instead of returning None.
        /// </summary>
        public static Editions GetEdition(object editionId)
        {
            if (editionId == null || editionId == DBNull.Value) return Editions.None;

            int id = Convert.ToInt32(editionId);
            if (id == Product.ElvotorExpress.ID) return Editions.Express;
            if (id == Product.ElvotorStandard.ID) return Editions.Standard;
            if (id == Product.ElvotorEnterprise.ID) return Editions.Enterprise;
            if (id == Product.ElvotorFront.ID) return Editions.Front;
            return Editions.None;
        }

        #region ProductEdition

        public static class ProductEdition
        {
            /// <summary>
            /// Starts as None, so every Is* property below is false until a constructor with a
            /// valid row calls Set.
            /// </summary>
            private static Editions current = Editions.None;

            public static Editions Current
            {
                get { return current; }
            }

            public static void Set(Editions edition)
            {
                current = edition;
            }

            public static bool IsExpress { get { return current == Editions.Express; } }
            public static bool IsStandard { get { return current == Editions.Standard; } }
            public static bool IsEnterprise { get { return current == Editions.Enterprise; } }
            public static bool IsFront { get { return current == Editions.Front; } }
            /// <summary>
            /// Combined checks for code shared by two editions; with None or Front both are false.
            /// </summary>
            public static bool IsExpressStandard { get { return IsExpress || IsStandard; } }
            public static bool IsStandardEnterprise { get { return IsStandard || IsEnterprise; } }
        }

        #endregion

        #region Features

        /// <summary>
        /// The licensed features. The License text holds them as "Name=Value" pairs separated by
        /// ';', named as the members below (e.g. "HasPromotion=True;NumberOfPOS=3"); a feature it
        /// does not name is off, a number it does not name is 0.
        /// </summary>
        public static class Features
        {
            /// <summary>
            /// The setters are public, but Set overwrites all fourteen properties on each call, so
            /// a value set elsewhere lasts only until the next licence is read.
            /// </summary>
            public static bool HasTreatment { get; set; }
            public static bool HasCurrency { get; set; }
            public static bool HasFashionShop { get; set; }
            public static bool HasPromotion { get; set; }
            public static bool HasBOM { get; set; }
            public static bool HasEJournal { get; set; }
            public static bool HasWeightScale { get; set; }
            public static bool HasDrugStore { get; set; }
            public static bool HasPrepaidCard { get; set; }
            public static bool HasFootPrint { get; set; }
            public static int NumberOfPOS { get; set; }
            public static int NumberOfBranch { get; set; }
            public static int NumberOfBranchPool { get; set; }
            public static int NumberOfClientRunPOOL { get; set; }

            public static void Set(string license)
            {
                // Names are matched case-insensitively, so "haspromotion=True" counts. A name
                // given twice keeps its last value: "NumberOfPOS=3;NumberOfPOS=5" gives 5.
                Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string pair in (license ?? string.Empty).Split(';'))
                {
                    int eq = pair.IndexOf('=');
                    // Skips pieces with no '=' or with '=' first ("=5"), which also covers empty
                    // pieces from ";;" or a trailing ';'.
                    if (eq <= 0) continue;
                    values[pair.Substring(0, eq).Trim()] = pair.Substring(eq + 1).Trim();
                }

                HasTreatment = GetBool(values, "HasTreatment");
                HasCurrency = GetBool(values, "HasCurrency");
                HasFashionShop = GetBool(values, "HasFashionShop");
                HasPromotion = GetBool(values, "HasPromotion");
                HasBOM = GetBool(values, "HasBOM");
                HasEJournal = GetBool(values, "HasEJournal");
                HasWeightScale = GetBool(values, "HasWeightScale");
                HasDrugStore = GetBool(values, "HasDrugStore");
                HasPrepaidCard = GetBool(values, "HasPrepaidCard");
                HasFootPrint = GetBool(values, "HasFootPrint");
                NumberOfPOS = GetInt(values, "NumberOfPOS");
                NumberOfBranch = GetInt(values, "NumberOfBranch");
                NumberOfBranchPool = GetInt(values, "NumberOfBranchPool");
                NumberOfClientRunPOOL = GetInt(values, "NumberOfClientRunPOOL");
            }

            private static bool GetBool(Dictionary<string, string> values, string name)
            {
                string v;
                bool b;
                // True for "1" or for any text bool.TryParse reads as true, in any letter case.
                // "0", "yes" and "False" all give false.
                return values.TryGetValue(name, out v) && (v == "1" || (bool.TryParse(v, out b) && b));
            }

            private static int GetInt(Dictionary<string, string> values, string name)
            {
                string v;
                int n;
                // Invariant culture with NumberStyles.Integer allows a sign but no group
                // separators. "-2" gives -2, while "1,000" or a value beyond int range gives 0.
                return values.TryGetValue(name, out v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? n : 0;
            }
        }

        #endregion

        #region LicenseError

        /// <summary>
        /// Tells the user why the licence does not allow the program to go on, then ends it.
        /// </summary>
        public static void LicenseError(ErrorTypes errorType)
        {
            string message;
            // Each message is a Thai/English pair handed to PxResource.SetText_TH_EN.
            switch (errorType)
            {
                case ErrorTypes.TrialPeriodOver:
                    message = PxResource.SetText_TH_EN("หมดระยะเวลาทดลองใช้โปรแกรมแล้ว", "The trial period is over.");
                    break;
                case ErrorTypes.NumberOfPOOLIsFull:
                    message = PxResource.SetText_TH_EN("จำนวนเครื่องที่ใช้งานครบตามสิทธิ์แล้ว", "The number of licensed POOL clients is full.");
                    break;
                case ErrorTypes.SerialNumberNotFound:
                    message = PxResource.SetText_TH_EN("ไม่พบข้อมูลลิขสิทธิ์ของสาขานี้", "No license (serial number) was found for this branch.");
                    break;
                case ErrorTypes.KeylockNotConnected:
                    message = PxResource.SetText_TH_EN("ไม่พบ Keylock", "The keylock is not connected.");
                    break;
                default:
                    message = PxResource.SetText_TH_EN("ข้อมูลลิขสิทธิ์ไม่เป็นปัจจุบัน กรุณาตรวจสอบ Elvotor License Service", "The license information is out of date. Please check the Elvotor License Service.");
                    break;
            }
            LicenseError(message);
        }

        /// <summary>
        /// The constructor calls this overload directly with the service's own Message, so that
        /// text is shown as written. MessageBox.Show waits until the user closes the box, and only
        /// then does termination start.
        /// </summary>
        public static void LicenseError(string message)
        {
            MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            PxShare.TerminateApplication();
        }

        #endregion
    }
}
