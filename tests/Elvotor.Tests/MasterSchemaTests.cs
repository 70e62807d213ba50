using System;
using System.Collections;
using System.Data;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The database made from database/ (system, user and master schema with its seed rows), used
    /// through the project's own data, user and master code (017, 020, 013) as the back office uses
    /// it: ids and codes come from the schema's generators, defaults from its seed rows.
    /// </summary>
    [Collection("SqlServer")]
    public class MasterSchemaTests
    {
        private readonly SqlServerFixture server;

        public MasterSchemaTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A new database handed to the libraries as PxBaseBackoffice.SetLibrary does.</summary>
        private void NewDatabase()
        {
            PxData data = new PxData(new PxDb(this.server.NewDatabase()));
            PxConfigPolicy.SetData(data);
            PxConfigPolicy.LoadData();
            PxUser.SetData(data);
            PxBaseMas.SetData(data);
        }

        [Fact]
        public void New_database_lets_the_built_in_admin_log_on_at_the_head_office()
        {
            this.NewDatabase();
            // PxUser.LoadData seeds the built-in users on the empty MAS_US, as at the first start.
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

        [Fact]
        public void New_customer_with_a_member_card_gets_the_branch_code_and_card_expiry()
        {
            this.NewDatabase();
            Hashtable values = new Hashtable();
            values["BH_Id"] = 100;
            values["CTName"] = "Somchai";
            values["Phone"] = "02-1234567";
            values["Mobile"] = "081-1234567";
            values["CardNo"] = "M0001";
            values["CD_Id"] = 1;

            DataRow created = PxBaseMas.CreateNewItem("MAS_CT", values);

            Assert.NotNull(created);
            DataRow back = PxBaseMas.Customer.GetDataRow("1000000000001");
            Assert.Equal(100000001, PxConvert.ToInt32(back["Id"]));
            Assert.Equal("Somchai", back["TCTName"]);
            Assert.Equal("02-1234567", back["Phone"]);
            Assert.Equal(100, PxConvert.ToInt32(back["BH_Id_BL"]));

            DataTable cards = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CT_CD WHERE CT_Id = 100000001", "MAS_CT_CD");
            Assert.Single(cards.Rows);
            Assert.Equal("M0001", cards.Rows[0]["CardNo"]);
            // The seeded member card type runs 12 months, to the end of the month.
            DateTime expire = new DateTime(DateTime.Today.AddMonths(12).Year, DateTime.Today.AddMonths(12).Month, 1).AddMonths(1).AddDays(-1);
            Assert.Equal(expire, PxConvert.ToDateTime(cards.Rows[0]["DateExpire"]));
        }

        [Fact]
        public void New_product_with_a_barcode_and_price_is_read_back_by_barcode()
        {
            this.NewDatabase();
            DataTable products = PxBaseMas.Data.GetMetaTable("MAS_MP").Copy();
            DataRow product = products.NewRow();
            product["MPType"] = 0;
            PxBaseMas.Product.SetDefaultRowColumnValue(product);
            int mp_id = PxBaseMas.Product.GetNewId(100);
            product["Id"] = mp_id;
            product["TMPName"] = "น้ำดื่ม";
            product["EMPName"] = "Drinking water";
            products.Rows.Add(product);
            Assert.Null(PxBaseMas.Data.PostDataRow(product));

            DataTable barcodes = PxBaseMas.Data.GetMetaTable("MAS_MP_BC").Copy();
            DataRow barcode = barcodes.NewRow();
            barcode["Id"] = PxBaseMas.Product.Barcode.GetNewId(100);
            barcode["MP_Id"] = mp_id;
            barcode["BCCode"] = "8850000000017";
            barcode["UM_Id"] = product["UM_Id_SU"];
            barcode["UMRatio"] = 1;
            barcode["Price1"] = 12.5m;
            barcodes.Rows.Add(barcode);
            Assert.Null(PxBaseMas.Data.PostDataRow(barcode));

            DataRow back = PxBaseMas.Product.Barcode.GetDataRow("8850000000017");
            Assert.Equal(mp_id, PxConvert.ToInt32(back["MP_Id"]));
            Assert.Equal(12.5m, PxConvert.ToDecimal(back["Price1"]));
            DataRow backProduct = PxBaseMas.Product.GetDataRow(mp_id);
            // The first product code of a new database, and the seeded "pieces" system unit.
            Assert.Equal("00001", backProduct["MPCode"]);
            Assert.Equal(PxBaseMas.Product.UnitMeasure.GetIdFromSystemId(PxBaseMas.SytemId.UnitMeasure_Pcs), PxConvert.ToInt32(backProduct["UM_Id_SU"]));
        }

        [Fact]
        public void New_supplier_is_saved_and_read_back_by_code()
        {
            this.NewDatabase();
            Hashtable values = new Hashtable();
            values["SPCode"] = "S0001";
            values["DPNode"] = 1;

            DataRow created = PxBaseMas.CreateNewItem("MAS_SP", values);
            created["TSPName"] = "บริษัท น้ำใส จำกัด";
            created["TaxId"] = "0105551234567";
            Assert.Null(PxBaseMas.Data.PostDataRow(created));

            DataRow back = PxBaseMas.Supplier.GetDataRow("S0001");
            // Id 1 is the seeded general cash supplier.
            Assert.Equal(2, PxConvert.ToInt32(back["Id"]));
            Assert.Equal("บริษัท น้ำใส จำกัด", back["TSPName"]);
            Assert.Equal("0105551234567", PxBaseMas.Supplier.GetTaxId(2));
        }
    }
}
