using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The pickers the POS start (022) hands on, and the on-screen keyboard (018).
    /// </summary>
    [Collection("SqlServer")]
    public class PosPickersKeyboardTests
    {
        private readonly SqlServerFixture server;

        public PosPickersKeyboardTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void The_pos_start_hands_on_the_product_picker_that_finds_a_scanned_code()
        {
            string saved = PxFile.File.DatabaseConnection;
            try
            {
                string connection = this.server.NewDatabase();
                SqlServerFixture.SaveConnectionProfile(connection);
                PosTests.Product(new PxData(new PxDb(connection)), 1, 20m, true);
                PxBaseMas.Product.Barcode.TypeOfFormGetItems = null;
                PxBaseMas.Product.Barcode.FormGetItems = null;

                Assembly.Load("Elvotor.App.POS").GetType("Elvotor.App.POS.Program").GetMethod("SetLibrary").Invoke(null, null);

                // As the sale screen asks for a typed code it does not hold (frmPOS GetItemByDialog).
                DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(false, "MP.MPType <> 100", "(BC.BCCode = 'BC1')", "(BC.BCCode LIKE '%BC1%')", true);

                Assert.Equal("P1", Convert.ToString(rows.Single()["MPCode"]));
            }
            finally
            {
                PxFile.File.DatabaseConnection = saved;
            }
        }
    }
}
