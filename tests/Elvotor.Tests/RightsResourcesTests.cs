/*
 * Checks two things against a fresh database: that the admin user holds every action bit of four
 * master-data rights modules, and that every caption key found by regex in the source files
 * resolves through PxResource. The rights test points user data at a new database and loads it
 * before any rights object is created. The caption test scans every .cs file below the top-level
 * folders of the repo root whose names start with "0". It turns each match into a "Resource:key"
 * string and drops the keys that Caption can resolve.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The rights modules' first setting (PxUser.BaseUserRight.GetFullControlRightValue) and the
    /// caption keys the code reads through PxResource.
    /// </summary>
    [Collection("SqlServer")]
    public class RightsResourcesTests
    {
        private readonly SqlServerFixture server;

        public RightsResourcesTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void Administrators_get_every_action_of_a_module_at_its_first_setting()
        {
            // User data must point at a new database and be loaded before any rights object is
            // asked about the admin id.
            PxUser.SetData(new PxData(new PxDb(this.server.NewDatabase())));
            PxUser.LoadData();

            foreach (Type rights in new[] { typeof(PxBaseMas.Product.UserRights), typeof(PxBaseMas.Customer.UserRights),
                                            typeof(PxBaseMas.Employee.UserRights), typeof(PxBaseMas.BankAccount.UserRights) })
            {
                PxUser.BaseUserRight right = (PxUser.BaseUserRight)Activator.CreateInstance(rights);
                // The expected value ORs every member of the nested ActionValue enum, so members
                // 1, 2 and 4 expect 7; the seed 0 means an empty enum would expect 0.
                int all = Enum.GetValues(rights.GetNestedType("ActionValue")).Cast<int>().Aggregate(0, (a, v) => a | v);
                Assert.Equal(all, right.GetUserRightValue(PxUser.Admin.Id));
            }
        }

        [Fact]
        public void Every_caption_key_the_code_reads_has_its_caption()
        {
            // Literal keys of PxResource.GetString*, the report trees' names, the rights' action names and the
            // designers' %Tag keys.
            Regex read = new Regex("GetString(?<r>Controls|Menu|Messages|Report)\\(\\s*\"(?<k>[^\"]+)\"" +
                                   "|(?:CreateNodeCore\\([^;\"]*|[rR]eportName\\s*=\\s*)\"(?<rep>[^\"]+)\"" +
                                   "|ActionTable\\.Rows\\.Add\\((?:new object\\[\\]\\s*\\{)?\\s*\"(?<k>[^\"]+)\"" +
                                   "|\\.Tag\\s*=\\s*\"%(?<k>[^\"]+)\"");
            // A report-name match becomes "Report:name" and a GetString match keeps its own
            // resource, while action-table and %Tag matches fall to "Controls". Distinct checks a
            // key read in many places once, and only keys whose caption is null are kept.
            string[] missing = Directory.GetDirectories(this.server.RepoRoot, "0*")
                .SelectMany(d => Directory.GetFiles(d, "*.cs", SearchOption.AllDirectories))
                .SelectMany(f => read.Matches(File.ReadAllText(f)).Cast<Match>())
                .Select(m => m.Groups["rep"].Success ? "Report:" + m.Groups["rep"].Value
                                                     : (m.Groups["r"].Success ? m.Groups["r"].Value : "Controls") + ":" + m.Groups["k"].Value)
                .Distinct()
                .Where(k => Caption(k.Substring(0, k.IndexOf(':')), k.Substring(k.IndexOf(':') + 1)) == null)
                .ToArray();

            Assert.Empty(missing);
        }

        /// <summary>
        /// Any prefix other than Menu, Messages or Report is looked up in the controls resource.
        /// </summary>
        private static string Caption(string resource, string key)
        {
            switch (resource)
            {
                case "Menu": return PxResource.GetStringMenu(key);
                case "Messages": return PxResource.GetStringMessages(key);
                case "Report": return PxResource.GetStringReport(key);
                default: return PxResource.GetStringControls(key);
            }
        }
    }
}
