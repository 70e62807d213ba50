using System;
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using AMS.Profile;
using Elvotor.Util;

namespace Elvotor.App.Database.Connection
{
    /// <summary>
    /// Where the programs keep their database connection: the local profile
    /// (Config\Database.Connection.xml, password encrypted), the central database of the synchronize
    /// setting (Config\Database.Synchronize.Setting.xml), and the helpers that make SQL Server
    /// connections from them. Connections always use SQL Server authentication.
    /// </summary>
    public static class PxDatabaseConnection
    {
        /// <summary>
        /// How frmDbConnection is given and hands back a connection: a profile file, or a
        /// connection string.
        /// </summary>
        public enum Storage
        {
            LocalProfile,
            ConnectionString
        }

        private const string ProfileSection = "ConnectionString";

        /// <summary>
        /// The key the local profile's password is encrypted with; WebUpdate decrypts it with the same.
        /// </summary>
        private const string ProfileEncryptPassword = "DECRYPTION_KEY_PLACEHOLDER";

        private static string BuildConnectionString(string server, string database, string login, string password)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = server ?? "";
            builder.InitialCatalog = database ?? "";
            builder.UserID = login ?? "";
            builder.Password = password ?? "";
            return builder.ConnectionString;
        }

        #region Profiles

        /// <summary>
        /// A connection profile file: "Data Source", "Initial Catalog", "User ID" and "Password"
        /// (encrypted) in section "ConnectionString".
        /// </summary>
        public class Profiles
        {
            private readonly string filePath;

            public static string DefaultFilePath
            {
                get { return PxFile.File.DatabaseConnection; }
            }

            /// <summary>
            /// Reads the profile; a missing file gives empty values, and a password that does not
            /// decrypt is read as empty.
            /// </summary>
            public Profiles(string filePath)
            {
                this.filePath = filePath;
                Xml profile = new Xml(filePath);
                this.Server = profile.GetValue(ProfileSection, "Data Source", "");
                this.Database = profile.GetValue(ProfileSection, "Initial Catalog", "");
                this.Login = profile.GetValue(ProfileSection, "User ID", "");
                this.Password = "";
                string password = profile.GetValue(ProfileSection, "Password", "");
                if (password != "")
                {
                    try
                    {
                        this.Password = PxEncDec.Decrypt(password, ProfileEncryptPassword);
                    }
                    catch (CryptographicException)
                    {
                    }
                    catch (FormatException)
                    {
                    }
                }
            }

            public string FilePath
            {
                get { return filePath; }
            }

            public string Server { get; set; }
            public string Database { get; set; }
            public string Login { get; set; }
            public string Password { get; set; }

            public string ConnectionString
            {
                get { return BuildConnectionString(Server, Database, Login, Password); }
            }

            /// <summary>
            /// Writes the four entries, the password encrypted.
            /// </summary>
            public void SaveProfile()
            {
                Xml profile = new Xml(filePath);
                profile.SetValue(ProfileSection, "Data Source", Server ?? "");
                profile.SetValue(ProfileSection, "Initial Catalog", Database ?? "");
                profile.SetValue(ProfileSection, "User ID", Login ?? "");
                profile.SetValue(ProfileSection, "Password", string.IsNullOrEmpty(Password) ? "" : PxEncDec.Encrypt(Password, ProfileEncryptPassword));
            }
        }

        #endregion

        #region ConnectionStrings

        /// <summary>
        /// The parts of a connection string, to edit and build again.
        /// </summary>
        public class ConnectionStrings
        {
            public ConnectionStrings(string connectionString)
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString ?? "");
                this.Server = builder.DataSource;
                this.Database = builder.InitialCatalog;
                this.Login = builder.UserID;
                this.Password = builder.Password;
            }

            public string Server { get; set; }
            public string Database { get; set; }
            public string Login { get; set; }
            public string Password { get; set; }

            public string ConnectionString
            {
                get { return BuildConnectionString(Server, Database, Login, Password); }
            }

            public override string ToString()
            {
                return ConnectionString;
            }
        }

        #endregion

        public static SqlConnection GetSQLConnection(string server, string database, string login, string password)
        {
            return new SqlConnection(BuildConnectionString(server, database, login, password));
        }

        /// <summary>
        /// The central database of the synchronize setting, its password decrypted; empty when no
        /// central server is set.
        /// </summary>
        public static string GetCentralDbConnectionString()
        {
            Xml setting = new Xml(frmDbConnection.CentralDB_FilePath);
            string section = frmDbConnection.CentralDB_ProfileSection;
            string server = setting.GetValue(section, "Data Source", "");
            if (server == "")
                return "";
            string password = setting.GetValue(section, "Password", "");
            if (password != "")
                password = PxEncDec.Decrypt(password, frmDbConnection.CentralDB_EncryptPassword);
            return BuildConnectionString(server, setting.GetValue(section, "Initial Catalog", ""), setting.GetValue(section, "User ID", ""), password);
        }

        /// <summary>
        /// The server with its host name resolved to an IPv4 address ("hq.example.net\SQL" gives
        /// "203.0.113.5\SQL"), so a server reached through a DNS name is addressed the same way as the
        /// HQ_DnsIP shown by the back office. Given a whole connection string, its Data Source is
        /// resolved. A name that does not resolve, a local name or an address is returned unchanged.
        /// </summary>
        public static string ToElvotorDnsIP(string server)
        {
            if (string.IsNullOrEmpty(server))
                return server;
            if (server.Contains("="))
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(server);
                builder.DataSource = ToElvotorDnsIP(builder.DataSource);
                return builder.ConnectionString;
            }

            string host = server;
            string rest = "";
            int cut = server.IndexOfAny(new char[] { '\\', ',' });
            if (cut >= 0)
            {
                host = server.Substring(0, cut);
                rest = server.Substring(cut);
            }
            if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase))
                host = host.Substring(4);

            IPAddress address;
            string lower = host.Trim().ToLowerInvariant();
            if (lower == "" || lower == "." || lower == "(local)" || lower == "localhost" || IPAddress.TryParse(host, out address))
                return server;
            try
            {
                foreach (IPAddress found in Dns.GetHostAddresses(host))
                {
                    if (found.AddressFamily == AddressFamily.InterNetwork)
                        return found.ToString() + rest;
                }
            }
            catch (SocketException)
            {
            }
            return server;
        }

        /// <summary>
        /// True when a connection opens with the connection string; the reason of a failure goes to
        /// the error output.
        /// </summary>
        public static bool TestConnect(string connectionString)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (ex is SqlException || ex is InvalidOperationException || ex is ArgumentException)
                {
                    Console.Error.WriteLine("TestConnect: " + ex.Message);
                    return false;
                }
                throw;
            }
        }
    }
}
