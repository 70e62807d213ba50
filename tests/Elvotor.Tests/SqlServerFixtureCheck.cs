using System.Data.SqlClient;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>Checks the fixture only; to go once the data layer's tests run through it.</summary>
    [Collection("SqlServer")]
    public class SqlServerFixtureCheck
    {
        private readonly SqlServerFixture server;

        public SqlServerFixtureCheck(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void RolledBackInsertLeavesNoRow()
        {
            using (var conn = new SqlConnection(this.server.NewDatabase()))
            {
                conn.Open();
                new SqlCommand("CREATE TABLE T_Check (Id int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(20) NOT NULL)", conn).ExecuteNonQuery();
                var tx = conn.BeginTransaction();
                var insert = new SqlCommand("INSERT INTO T_Check (Name) VALUES (@n)", conn, tx);
                insert.Parameters.AddWithValue("@n", "x");
                Assert.Equal(1, insert.ExecuteNonQuery());
                tx.Rollback();
                Assert.Equal(0, (int)new SqlCommand("SELECT COUNT(*) FROM T_Check", conn).ExecuteScalar());
            }
        }
    }
}
