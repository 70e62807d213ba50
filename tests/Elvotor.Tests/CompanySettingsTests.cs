/*
 * Drives the back office's company-settings forms and profile code, then checks what they stored
 * by direct SQL or by opening the form again. The two database tests each start with NewData,
 * which gives them a new SQL Server database and sets the current user before any form opens.
 * Private fields of the document-settings form are reached by reflection through Field. The
 * language test rewrites the shared client profile and restores both the language and the last
 * log-on user name in a finally block, so the profile file ends as it began.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using AMS.Profile;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The company's settings as the back office edits them: the company's address (013 frmCompanyInfo), a document
    /// file's number format (012 frmSetDOC) and the language kept in the client profile (019 PxResource).
    /// </summary>
    [Collection("SqlServer")]
    public class CompanySettingsTests
    {
        /// <summary>
        /// Fixture of the "SqlServer" collection; xUnit runs the test classes of one collection one
        /// at a time, so they do not run against the server at the same time.
        /// </summary>
        private readonly SqlServerFixture server;

        public CompanySettingsTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A new database handed to the libraries as the back office does, Admin at the head office.</summary>
        private PxData NewData()
        {
            // After the database is made, the shared PxUser's current user is set to Admin so the
            // forms opened next act as that user.
            PxData data = PosTests.NewData(this.server.NewDatabase());
            PxUser.CurrentUser.US_Id = PxUser.GetUserId("Admin");
            return data;
        }

        private static T Field<T>(object owner, string name)
        {
            // Looks up a private instance field declared on the runtime type. A missing name gives
            // a null FieldInfo and so a NullReferenceException, and a field of another type gives
            // an InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void Company_address_is_saved_and_read_back()
        {
            PxData data = NewData();
            using (frmCompanyInfo form = new frmCompanyInfo())
            {
                // The form is shown first so that it loads and fills its editors before the test
                // sets them.
                form.Show();
                ((TextEdit)form.Controls["te_TAddr_Row1"]).EditValue = "99 Sukhumvit Rd";
                ((TextEdit)form.Controls["te_TAddr_Province"]).EditValue = "Bangkok";
                // The accept button performs the save; the using block disposes the form only
                // afterwards.
                form.AcceptButton.PerformClick();
            }

            // The saved province is read straight from the MAS_BH row with Id 100.
            Assert.Equal("Bangkok", data.Db.GetScalar("SELECT TAddr_Province FROM MAS_BH WHERE Id = 100"));
            // A second, newly made form shows the street line only if loading reads it back from
            // the database.
            using (frmCompanyInfo form = new frmCompanyInfo())
                Assert.Equal("99 Sukhumvit Rd", ((TextEdit)form.Controls["te_TAddr_Row1"]).EditValue);
        }

        /// <summary>
        /// The format set on the selected document file in Manage Document is saved on that file (not on the first row
        /// of the tree), and a branch the file is then applied to numbers its new documents with it.
        /// </summary>
        [Fact]
        public void Document_file_format_set_in_manage_document_numbers_new_documents()
        {
            PxData data = NewData();
            // The test expects ExecQuery to return null when the insert of branch 101 succeeds.
            Assert.Null(data.Db.ExecQuery("INSERT MAS_BH(Id, BHCode, TBHName, Active) VALUES(101, 'B01', 'B01', 1)"));
            // Opens Manage Document with no owner; the form is then taken from
            // PxBaseDoc.FormSetting and disposed in finally, so a failing step cannot leave it
            // open.
            PxBaseDoc.ShowDocumentSetting(null);
            Form form = PxBaseDoc.FormSetting;
            try
            {
                TreeList tree = Field<TreeList>(form, "treeList");
                // The mask is typed while 141000 is focused, then focus moves to 151000 and back.
                // The mask must end up stored on 141000 and on no other row.
                tree.FocusedNode = tree.FindNodeByFieldValue("DPCode", "141000");
                Field<ButtonEdit>(form, "be_DocMask").EditValue = "GRyy(e)mm9999";
                tree.FocusedNode = tree.FindNodeByFieldValue("DPCode", "151000");
                tree.FocusedNode = tree.FindNodeByFieldValue("DPCode", "141000");
                // Applies the focused file's settings to the branches, which now include branch
                // 101.
                Field<BarButtonItem>(form, "bbi_ApplyToAllBranch").PerformClick();
            }
            finally
            {
                form.Dispose();
            }

            Assert.Equal("GRyy(e)mm9999", data.Db.GetScalar("SELECT DocMask FROM DOC_DF WHERE DPCode = '141000'"));
            // The 100000 row keeps a NULL mask, which shows that the edit did not land on another
            // row of the tree.
            Assert.Equal(DBNull.Value, data.Db.GetScalar("SELECT DocMask FROM DOC_DF WHERE DPCode = '100000'"));
            // The expected number is the branch code B01 and a dash, then GR, the current
            // two-digit year and month, and 0001 as the first counter value.
            string expected = "B01-GR" + DateTime.Now.ToString("yyMM") + "0001";
            Assert.Equal(expected, PxBaseDoc.Helpers.GetDocNextNo(101, new DocParams("141000"), false));
        }

        [Fact]
        public void Language_chosen_is_read_at_the_next_start_and_the_log_on_section_is_kept()
        {
            // The current language and the last log-on user name are kept so that finally can put
            // both back.
            PxResource.Languages language = PxResource.Language;
            Xml profile = new Xml(PxFile.File.ClientProfile);
            string userName = profile.GetValue("LogOn", "LastLogOnUserName", (string)null);
            try
            {
                // A known user name is written first, so the later assert shows that SaveProfile
                // and GetProfile left the LogOn section in place.
                profile.SetValue("LogOn", "LastLogOnUserName", "Admin");
                PxResource.Language = PxResource.Languages.EnglishUS;
                PxResource.SaveProfile();
                // The language is switched to Thai in memory, so the assert can only pass if
                // GetProfile reads EnglishUS back from the file.
                PxResource.Language = PxResource.Languages.Thai;

                PxResource.GetProfile();

                Assert.Equal(PxResource.Languages.EnglishUS, PxResource.Language);
                Assert.Equal("Admin", profile.GetValue("LogOn", "LastLogOnUserName", ""));
            }
            finally
            {
                PxResource.Language = language;
                PxResource.SaveProfile();
                // The user name read at the start goes back into the profile, even when it was
                // null.
                profile.SetValue("LogOn", "LastLogOnUserName", userName);
            }
        }
    }
}
