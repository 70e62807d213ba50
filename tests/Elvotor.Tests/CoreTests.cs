/*
 * Covers captions, value conversions, in-memory XML profiles, the keylock check and the database
 * connection profile with its dialog. Each test instance gets its own temporary folder, made in
 * the constructor and deleted with its contents in Dispose, so the profile files of one test never
 * meet another's. The dialog tests drive frmDbConnection through its private fields and its
 * popup-menu items, found by reflection through Field and MenuItem. They then read back what was
 * saved through a new Profiles object. The SQL Server fixture is used only where the dialog must
 * reach a real server.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Elvotor.App.Database.Connection;
using Elvotor.Resource;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The jobs of 019 (captions), 021 (conversions, keylock check) and 003 (connection profile and dialog).
    /// </summary>
    [Collection("SqlServer")]
    public class CoreTests : IDisposable
    {
        /// <summary>
        /// A Guid formatted without dashes makes the folder name unique for each test instance.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "Elvotor.Tests." + Guid.NewGuid().ToString("N"));
        private readonly SqlServerFixture server;

        public CoreTests(SqlServerFixture server)
        {
            this.server = server;
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Passing true deletes the files inside the folder as well.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LocalProfileKeepsThePasswordEncryptedAndReadsItBack()
        {
            string path = Path.Combine(folder, "Database.Connection.xml");
            PxDatabaseConnection.Profiles profile = new PxDatabaseConnection.Profiles(path);
            profile.Server = "127.0.0.1,14330";
            profile.Database = "Shop";
            profile.Login = "sa";
            // The quote and the semicolon check that the password survives both the file and the
            // connection string intact.
            profile.Password = "Pa'ss;word";
            profile.SaveProfile();

            // The plain password must not appear anywhere in the saved file.
            Assert.DoesNotContain("Pa'ss;word", File.ReadAllText(path));
            PxDatabaseConnection.Profiles read = new PxDatabaseConnection.Profiles(path);
            Assert.Equal("Pa'ss;word", read.Password);
            // Parsing the built string shows that the semicolon was quoted; otherwise the password
            // would come back cut short.
            System.Data.SqlClient.SqlConnectionStringBuilder built = new System.Data.SqlClient.SqlConnectionStringBuilder(read.ConnectionString);
            Assert.Equal("127.0.0.1,14330", built.DataSource);
            Assert.Equal("Shop", built.InitialCatalog);
            Assert.Equal("Pa'ss;word", built.Password);
        }

        [Fact]
        public void ConnectionDialogOkSavesTheLocalProfile()
        {
            string path = Path.Combine(folder, "Dialog.Connection.xml");
            using (frmDbConnection form = new frmDbConnection(PxDatabaseConnection.Storage.LocalProfile, path))
            {
                form.Show();
                Field<Control>(form, "cbe_lc_ServerName").Text = "dbhost";
                Field<Control>(form, "cbe_lc_Database").Text = "Elvotor";
                Field<Control>(form, "te_lc_UserID").Text = "sa";
                // The trailing space is dropped when saving, since the password is read back as
                // secret.
                Field<Control>(form, "te_lc_Password").Text = "secret ";
                // The ct fields feed the central database connection, which is kept apart from the
                // local profile.
                Field<Control>(form, "cbe_ct_ServerName").Text = "hq";
                Field<Control>(form, "cbe_ct_Database").Text = "Central";
                Field<Control>(form, "te_ct_UserID").Text = "sync";
                Field<Control>(form, "te_ct_Password").Text = "hq-pass";
                // OK saves both connections and sets DialogResult to OK.
                Field<Button>(form, "sbOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            PxDatabaseConnection.Profiles saved = new PxDatabaseConnection.Profiles(path);
            Assert.Equal("dbhost", saved.Server);
            Assert.Equal("Elvotor", saved.Database);
            Assert.Equal("sa", saved.Login);
            Assert.Equal("secret", saved.Password);

            // The central connection is read back through GetCentralDbConnectionString, not from
            // the local profile.
            System.Data.SqlClient.SqlConnectionStringBuilder central = new System.Data.SqlClient.SqlConnectionStringBuilder(PxDatabaseConnection.GetCentralDbConnectionString());
            Assert.Equal("hq", central.DataSource);
            Assert.Equal("Central", central.InitialCatalog);
            Assert.Equal("hq-pass", central.Password);
            // The central password is also kept out of plain text in the central file.
            Assert.DoesNotContain("hq-pass", File.ReadAllText(frmDbConnection.CentralDB_FilePath));
        }

        [Fact]
        public void AnMdfFileTheServerCannotAttachIsReportedAndTheDialogStaysOpen()
        {
            System.Data.SqlClient.SqlConnectionStringBuilder login = new System.Data.SqlClient.SqlConnectionStringBuilder(this.server.ConnectionString);
            string mdf = Path.Combine(folder, "Shop.mdf");
            // The file is empty, so the server cannot attach it.
            File.WriteAllText(mdf, "");
            using (frmDbConnection form = new frmDbConnection(PxDatabaseConnection.Storage.LocalProfile, Path.Combine(folder, "c.xml")))
            {
                form.Show();
                // Real credentials from the fixture, so the attach attempt reaches the server and
                // fails there.
                Field<Control>(form, "cbe_lc_ServerName").Text = login.DataSource;
                Field<Control>(form, "te_lc_UserID").Text = login.UserID;
                Field<Control>(form, "te_lc_Password").Text = login.Password;
                // The file dropped on the window; the stand-in attaches no file, and its error is shown
                // in a message box, closed as the user would.
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] {
                    new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { mdf }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                // The error box is modal and blocks PerformClick. A 200 ms timer, which still
                // ticks inside the modal loop, finds any other modal form, notes it and closes it.
                bool shown = false;
                Timer closer = new Timer { Interval = 200 };
                closer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open != form && open.Modal)
                        {
                            shown = true;
                            // BeginInvoke posts Close, so it runs after the tick handler returns
                            // rather than while the form list is being walked.
                            open.BeginInvoke((MethodInvoker)open.Close);
                        }
                    }
                };
                closer.Start();
                Field<Button>(form, "sbAttachDB").PerformClick();
                // The timer is stopped as soon as the attach call returns, before the asserts.
                closer.Stop();

                Assert.True(shown);
                Assert.True(form.Visible);
                // After the failure the attach button is still enabled and the dialog is still
                // shown.
                Assert.True(Field<Button>(form, "sbAttachDB").Enabled);
            }
        }

        [Fact]
        public void SavedConnectionPresetIsOfferedAndFillsTheDialog()
        {
            // A random six-character suffix keeps this preset apart from presets that other runs
            // left in the saved config. The caption is the server, two dots and the database.
            string caption = "preset-host..Shop" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The database name is the part of the caption after the "preset-host.." prefix.
            string database = caption.Substring("preset-host..".Length);
            using (frmDbConnection form = new frmDbConnection(PxDatabaseConnection.Storage.LocalProfile, Path.Combine(folder, "a.xml")))
            {
                form.Show();
                Field<Control>(form, "cbe_lc_ServerName").Text = "preset-host";
                Field<Control>(form, "cbe_lc_Database").Text = database;
                Field<Control>(form, "te_lc_UserID").Text = "clerk";
                // The preset is saved where the next dialog can find it, even though that dialog
                // is given another profile path.
                MenuItem(form, "Save config as profile").PerformClick();
            }

            using (frmDbConnection form = new frmDbConnection(PxDatabaseConnection.Storage.LocalProfile, Path.Combine(folder, "b.xml")))
            {
                form.Show();
                // Picking the preset by its caption fills the server, database and user fields.
                MenuItem(form, caption).PerformClick();
                Assert.Equal("preset-host", Field<Control>(form, "cbe_lc_ServerName").Text);
                Assert.Equal(database, Field<Control>(form, "cbe_lc_Database").Text);
                Assert.Equal("clerk", Field<Control>(form, "te_lc_UserID").Text);
                // After removal, no saved section name ends with the caption.
                MenuItem(form, "Remove from config profile").PerformClick();
                Assert.DoesNotContain(form.GetDbSaveConfigProfileSection(), s => s.EndsWith(caption));
            }
        }

        [Fact]
        public void SharedImageListsHoldTheKeysTheFormsRead()
        {
            PxCollection collection = new PxCollection();
            // Each collection holds images under the keys the forms read, at 16 and at 48 pixels.
            Assert.Equal(new System.Drawing.Size(16, 16), collection.ImageCollection16.Images["Save"].Size);
            Assert.Equal(new System.Drawing.Size(48, 48), collection.ImageCollection48.Images["Cheque"].Size);
            Assert.NotNull(collection.ImageCollectionTreeListLevel.Images["6.png"]);
            Assert.NotNull(collection.ImageRowIndicator);
        }

        [Fact]
        public void CaptionsFallBackToEnglishForThai()
        {
            PxResource.Languages before = PxResource.Language;
            try
            {
                PxResource.Language = PxResource.Languages.Thai;
                // Under Thai these keys give the English text.
                Assert.Equal("Add New Customer", PxResource.GetStringControls("AddNewCustomer"));
                Assert.Equal("5 records were imported.", string.Format(PxResource.GetStringMessages("TotalImport"), 5));
                // An unknown key gives null rather than the key itself.
                Assert.Null(PxResource.GetStringControls("NoSuchCaptionKey"));
            }
            finally
            {
                // The language is a shared static setting, so it is restored even when an assert
                // fails.
                PxResource.Language = before;
            }
        }

        [Fact]
        public void ConvertTakesNullAndDBNullAsEmptyAndQuotesTextLists()
        {
            // Null and DBNull both become zero, an empty string or false.
            Assert.Equal(0, PxConvert.ToInt32(DBNull.Value));
            Assert.Equal(0m, PxConvert.ToDecimal(null));
            Assert.Equal("", PxConvert.ToString(DBNull.Value));
            Assert.False(PxConvert.ToBoolean(DBNull.Value));
            // The thousands separator is accepted, so "1,234.50" parses to 1234.5.
            Assert.Equal(1234.5m, PxConvert.ToDecimal("1,234.50"));
            Assert.Equal("1,2,3", PxConvert.ToStringComma(new int[] { 1, 2, 3 }));
            // Strings are quoted and an inner quote is doubled, giving O''Neil; ints are joined
            // without quotes.
            Assert.Equal("'A1','O''Neil'", PxConvert.ToStringComma(new string[] { "A1", "O'Neil" }));
        }

        [Fact]
        public void VatIsTakenOutOfInclusiveAmountsAndAddedToExclusiveOnes()
        {
            // Mode 0 treats the amount as VAT-inclusive, so 107 at 7% splits into 100 and 7. Mode
            // 1 adds 7 to 100, and mode 2 yields 0 VAT.
            Assert.Equal(7.00m, PxConvert.GetVat(107.00m, 0, 7));
            Assert.Equal(100.00m, PxConvert.GetVal(107.00m, 0, 7));
            Assert.Equal(7.00m, PxConvert.GetVat(100.00m, 1, 7));
            Assert.Equal(0m, PxConvert.GetVat(100.00m, 2, 7));
        }

        [Fact]
        public void InMemoryProfileLoadsXmlWithoutDeclarationAndKeepsChanges()
        {
            PxXmlProfile profile = new PxXmlProfile();
            // The input has no <?xml declaration.
            profile.LoadFromString("<profile><section name=\"Receipt\"><entry name=\"Title\">TAX INV</entry></section></profile>");
            profile.SetValue("Receipt", "TaxId", false);

            Assert.Equal("TAX INV", profile.GetValue("Receipt", "Title", ""));
            Assert.False(profile.GetValue("Receipt", "TaxId", true));
            // A missing entry returns the default that was passed in, here 3.
            Assert.Equal(3, profile.GetValue("Receipt", "ItemFormat", 3));
            // The declaration is present in the XML the profile gives back.
            Assert.StartsWith("<?xml", profile.OuterXml);
        }

        [Fact]
        public void ProfileReadsAnEntryFromASectionThatHoldsAComment()
        {
            PxXmlProfile profile = new PxXmlProfile();
            // The comment node comes before the entry, so reading must pass over children that are
            // not elements.
            profile.LoadFromString("<profile><section name=\"PosTicket\"><!-- receipt --><entry name=\"Title\">TAX INV</entry></section></profile>");
            Assert.Equal("TAX INV", profile.GetValue("PosTicket", "Title", ""));
        }

        [Fact]
        public void KeylockRejectsAnUnlockCodeNotSignedByTheVendor()
        {
            Elvotor.KinNumChar.Keylock keylock = new Elvotor.KinNumChar.Keylock("key");
            // A 256-byte Base64 code that the vendor never signed.
            string forged = Convert.ToBase64String(new byte[256]);
            Assert.False(keylock.IsValidUnlockCode("KL-0001", Elvotor.KinNumChar.Product.ElvotorEnterprise.ID, forged));
            // A rejected code adds no row to the connected-keylock table.
            Assert.Equal(0, keylock.GetConnectedKeylockTableInfo().Rows.Count);
        }

        private static DevExpress.XtraBars.BarItem MenuItem(frmDbConnection form, string caption)
        {
            // Searches the links of the dialog's popupMenu by caption and throws when none
            // matches, so a wrong caption fails with the caption in the message.
            DevExpress.XtraBars.PopupMenu menu = Field<DevExpress.XtraBars.PopupMenu>(form, "popupMenu");
            foreach (DevExpress.XtraBars.BarItemLink link in menu.ItemLinks)
            {
                if (link.Caption == caption)
                    return link.Item;
            }
            throw new InvalidOperationException("No menu item " + caption);
        }

        private static T Field<T>(object owner, string name) where T : class
        {
            // Using as gives null for a field of another type, while a missing field still throws
            // NullReferenceException.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner) as T;
        }
    }
}
