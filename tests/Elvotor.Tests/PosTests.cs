using System;
using System.Data;
using System.IO;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Data;
using Elvotor.User;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Point of sale (014) on a database made from database/, set up as the POS log-on sets it up
    /// (PxBasePOS.SetData after the policy, the users and the masters; the session's branch and day).
    /// </summary>
    [Collection("SqlServer")]
    public class PosTests
    {
        private readonly SqlServerFixture server;

        public PosTests(SqlServerFixture server)
        {
            this.server = server;
        }

        private PxData NewData()
        {
            PxData data = new PxData(new PxDb(this.server.NewDatabase()));
            PxConfigPolicy.SetData(data);
            PxConfigPolicy.LoadData();
            PxUser.SetData(data);
            PxUser.LoadData();
            Assert.True(PxUser.VerifyUser("Admin", "elvotor"));
            PxUser.CurrentUser.BH_Id = 100;
            PxBaseMas.SetData(data);
            PxBasePOS.SetData(data);
            PxBasePOS.CurrentSession.BH_Id = 100;
            PxBasePOS.CurrentSession.WorkDate = DateTime.Today;
            return data;
        }

        [Fact]
        public void Cash_is_rounded_to_the_configured_unit_and_direction()
        {
            Assert.Equal(12.50m, PxBasePOS.RoundMoney(12.37m, PxBaseMas.POS_Config_RoundType.Stang, PxBaseMas.POS_Config_RoundMethod.Actual));
            Assert.Equal(12.25m, PxBasePOS.RoundMoney(12.37m, PxBaseMas.POS_Config_RoundType.Stang, PxBaseMas.POS_Config_RoundMethod.AlwayRoundDown));
            Assert.Equal(10m, PxBasePOS.RoundMoney(12.30m, PxBaseMas.POS_Config_RoundType.FiveBaht, PxBaseMas.POS_Config_RoundMethod.Actual));
            Assert.Equal(15m, PxBasePOS.RoundMoney(12.30m, PxBaseMas.POS_Config_RoundType.FiveBaht, PxBaseMas.POS_Config_RoundMethod.AlwayRoundUp));
            Assert.Equal(-20m, PxBasePOS.RoundMoney(-12.30m, PxBaseMas.POS_Config_RoundType.TenBaht, PxBaseMas.POS_Config_RoundMethod.AlwayRoundUp));
        }

        [Fact]
        public void Paying_with_a_prepaid_card_lowers_its_balance()
        {
            PxData data = NewData();
            Assert.Null(data.Db.ExecQuery("INSERT MAS_PC(Id, CardNo, BH_Id) VALUES(7, 'PC-0007', 100)"));
            Assert.Null(data.Db.ExecQuery("INSERT POS_PC(BH_Id, WorkDate, PC_Id, ItemNo, Amount, Status) VALUES(100, '2026.01.05', 7, 1, 500, 'R')"));
            Assert.Equal(500m, PxBasePOS.PrepaidCard.GetBalance(7));

            PxBasePOS.PrepaidCard.PostUseCard(120m, "PC-0007", "001", "000001", DateTime.Today);

            Assert.Equal(380m, PxBasePOS.PrepaidCard.GetBalance(7));
        }

        [Fact]
        public void Journal_keeps_the_days_lines_in_its_file()
        {
            DateTime day = new DateTime(2026, 3, 14);
            PxBasePOS.ElectronicJournals.Journals journal = new PxBasePOS.ElectronicJournals.Journals(100, "T" + Guid.NewGuid().ToString("N").Substring(0, 2), day);
            if (File.Exists(journal.FilePath))
                File.Delete(journal.FilePath);

            Assert.True(journal.WriteLine("Receipt 000001"));
            Assert.True(journal.WriteLine("Total 107.00"));

            Assert.True(journal.IsDataFileExists);
            Assert.Equal("Receipt 000001\nTotal 107.00", journal.GetJournal());
        }
    }
}
