using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using AMS.Profile;

namespace Elvotor.KinNumChar
{
    /// <summary>
    /// A product edition a keylock can be activated for.
    /// </summary>
    public class Product
    {
        public static readonly Product ElvotorExpress = new Product(1, "EXP", "Express");
        public static readonly Product ElvotorStandard = new Product(2, "STD", "Standard");
        public static readonly Product ElvotorEnterprise = new Product(3, "ENT", "Enterprise");
        public static readonly Product ElvotorFront = new Product(4, "FRT", "Front");

        private static readonly Product[] all = { ElvotorExpress, ElvotorStandard, ElvotorEnterprise, ElvotorFront };

        private Product(int id, string code, string name)
        {
            this.ID = id;
            this.Code = code;
            this.Name = name;
        }

        public int ID { get; private set; }
        public string Code { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// The ID of the edition with this code, or 0 for an unknown code.
        /// </summary>
        public static int GetProductID(string code)
        {
            foreach (Product product in all)
            {
                if (string.Equals(product.Code, code, StringComparison.OrdinalIgnoreCase))
                    return product.ID;
            }
            return 0;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Encryption of keylock values (the Vericode of SYS_LCC, the connection string kept on a keylock).
    /// </summary>
    public static class EncDec
    {
        public static string Encrypt(string text, string password)
        {
            return Elvotor.Util.PxEncDec.Encrypt(text, password);
        }

        public static string Decrypt(string text, string password)
        {
            return Elvotor.Util.PxEncDec.Decrypt(text, password);
        }
    }

    /// <summary>
    /// USB keylock drives: a removable drive holding &lt;drive&gt;\&lt;LicenseFolder&gt;\Keylock.xml (its ID and the
    /// database connection string written onto it) and, once activated, License.xml (the product edition
    /// code, the unlock code and the licence text). An unlock code is the vendor's RSA signature of
    /// "ID|EditionID"; only the public key is here, so codes can be checked but not made.
    /// </summary>
    public class Keylock
    {
        private const string KeylockFile = "Keylock.xml";
        private const string LicenseFile = "License.xml";
        private const string KeylockSection = "Keylock";
        private const string LicenseSection = "License";
        private const string VendorPublicKey = "<RSAKeyValue><Modulus>ss2048ZpnyfHp4TCXhljdhlBUbXuyrvjfXOWYHXhiVEupAEpKEnj8SydbXr7mZyjIRWHpq6wPobw8yzNKU6TJaYDkja0E3xzAnivXUzTnieah+hqNbODbJdwTO8GmCSerjt9c9vKft6FvajsNCEFxPaq9tpxxyJn1sHDrN2cofhvfjtZ/3a3ZASACCAdF7V/nA9jUezhZZZA1K1wBswPBTAlVFWI4lvLIvw5L7xNNzClXYYLHSLtQWHi+4+Oq/hHqEACtdgZQQH2pK1eQMFcqK+Z9s/0R3ByMRuV+7UwCGh25C2avGle9PQzAWFUO+/Uxqbm4T54Y+BY5Nk9gU1b/w==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        private readonly string key;

        public Keylock(string key)
        {
            this.key = key;
        }

        /// <summary>
        /// The folder of a keylock drive that holds its files.
        /// </summary>
        public string LicenseFolder
        {
            get { return "Elvotor.License"; }
        }

        /// <summary>
        /// The password the licence service encrypts its broadcast Vericode with.
        /// </summary>
        public string EncryptPassword
        {
            get { return key; }
        }

        private string FilePath(string drive, string fileName)
        {
            return Path.Combine(Path.Combine(drive.TrimEnd('\\', '/') + Path.DirectorySeparatorChar, LicenseFolder), fileName);
        }

        /// <summary>
        /// True when the drive holds a keylock file with an ID.
        /// </summary>
        public bool IsKeylock(string drive)
        {
            try
            {
                string path = FilePath(drive, KeylockFile);
                return File.Exists(path) && new Xml(path).GetValue(KeylockSection, "ID", "") != "";
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// The keylock drives among the machine's ready removable drives.
        /// </summary>
        public List<string> GetConnectedKeylockDrives()
        {
            List<string> drives = new List<string>();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                bool ready;
                try
                {
                    ready = drive.DriveType == DriveType.Removable && drive.IsReady;
                }
                catch (IOException)
                {
                    ready = false;
                }
                string name = drive.Name.TrimEnd('\\', '/');
                if (ready && IsKeylock(name))
                    drives.Add(name);
            }
            return drives;
        }

        public string GetKeyLockID(string drive)
        {
            return new Xml(FilePath(drive, KeylockFile)).GetValue(KeylockSection, "ID", "");
        }

        /// <summary>
        /// One row per connected keylock: ID (the primary key), Drive, ProductEditionCode, ProductUnlockCode,
        /// License and DBConnectionString; a value not on the keylock is an empty string.
        /// </summary>
        public DataTable GetConnectedKeylockTableInfo()
        {
            DataTable table = new DataTable("Keylock");
            table.Columns.Add("ID", typeof(string));
            table.Columns.Add("Drive", typeof(string));
            table.Columns.Add("ProductEditionCode", typeof(string));
            table.Columns.Add("ProductUnlockCode", typeof(string));
            table.Columns.Add("License", typeof(string));
            table.Columns.Add("DBConnectionString", typeof(string));
            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };

            foreach (string drive in GetConnectedKeylockDrives())
            {
                string id = GetKeyLockID(drive);
                if (table.Rows.Find(id) != null)
                    continue;
                Xml license = new Xml(FilePath(drive, LicenseFile));
                DataRow row = table.NewRow();
                row["ID"] = id;
                row["Drive"] = drive;
                row["ProductEditionCode"] = license.GetValue(LicenseSection, "ProductEditionCode", "");
                row["ProductUnlockCode"] = license.GetValue(LicenseSection, "ProductUnlockCode", "");
                row["License"] = license.GetValue(LicenseSection, "License", "");
                row["DBConnectionString"] = ReadDBConnectionString(drive);
                table.Rows.Add(row);
            }
            return table;
        }

        private string ReadDBConnectionString(string drive)
        {
            string stored = new Xml(FilePath(drive, KeylockFile)).GetValue(KeylockSection, "DBConnectionString", "");
            if (stored == "")
                return "";
            try
            {
                return EncDec.Decrypt(stored, key);
            }
            catch (CryptographicException)
            {
                return "";
            }
            catch (FormatException)
            {
                return "";
            }
        }

        /// <summary>
        /// Keeps the database connection string (encrypted) on a keylock drive.
        /// </summary>
        public void WriteDBConnectionString(string drive, string connectionString)
        {
            if (!IsKeylock(drive))
                throw new InvalidOperationException(drive + " is not a keylock.");
            new Xml(FilePath(drive, KeylockFile)).SetValue(KeylockSection, "DBConnectionString", EncDec.Encrypt(connectionString, key));
        }

        /// <summary>
        /// True when the unlock code is the vendor's signature of this keylock ID and edition.
        /// </summary>
        public bool IsValidUnlockCode(string id, int editionId, string unlockCode)
        {
            if (string.IsNullOrEmpty(id) || editionId <= 0 || string.IsNullOrEmpty(unlockCode))
                return false;
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(VendorPublicKey);
                    byte[] data = Encoding.UTF8.GetBytes(id + "|" + editionId);
                    return rsa.VerifyData(data, new SHA256CryptoServiceProvider(), Convert.FromBase64String(unlockCode));
                }
            }
            catch (FormatException)
            {
                return false;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// Names the drive after the keylock ID.
        /// </summary>
        public void SetDriveVolumnLabel(string drive, string id)
        {
            new DriveInfo(drive).VolumeLabel = id;
        }
    }
}
