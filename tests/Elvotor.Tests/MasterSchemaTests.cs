using System;
using Elvotor.Data;
using Elvotor.User;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The database made from database/ (system, user and master schema with its seed rows), used
    /// through the project's own data, user and master code as the back office uses it.
    /// </summary>
    [Collection("SqlServer")]
    public class MasterSchemaTests
    {
        private readonly SqlServerFixture server;

        public MasterSchemaTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void New_database_lets_the_built_in_admin_log_on_at_the_head_office()
        {
            PxData data = new PxData(new PxDb(this.server.NewDatabase()));

            // As PxBaseBackoffice.SetLibrary does before frmLogOn: the policy, then the users,
            // which LoadData seeds on the empty MAS_US.
            PxConfigPolicy.SetData(data);
            PxConfigPolicy.LoadData();
            PxUser.SetData(data);
            PxUser.LoadData();

            Assert.True(PxUser.VerifyUser("Admin", "elvotor"));
            Assert.False(PxUser.VerifyUser("Admin", "elvotorX"));
            Assert.False(PxUser.AccountIsDisabled("Admin"));
            Assert.True(PxUser.Administrators.IsMember(PxUser.GetUserId("Admin")));

            // frmLogOn then needs the head-office branch and a work date inside the fiscal period.
            PxUser.CurrentUser.BH_Id = 100;
            Assert.Equal("HO", PxUser.CurrentUser.BHCode);
            Assert.InRange(DateTime.Today, PxConfigPolicy.WorkStartDate, PxConfigPolicy.WorkEndDate);
        }
    }
}
