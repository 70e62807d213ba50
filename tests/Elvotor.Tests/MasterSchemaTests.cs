/*
 * Integration tests that give each test a new SQL Server database from the shared fixture and
 * drive it through the project's data, user and master libraries, then read the rows back.
 * NewDatabase must run first in every test, because the policy, user and master libraries are
 * configured through static SetData calls that all tests share. The tests cover the admin's first
 * log-on, customer, product and supplier creation with generated ids and codes, point totals from
 * POS bills, the UpdateDt stamp and record merging. Branch 100 is used throughout, so every
 * generated id falls in that branch's range.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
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
        /// <summary>
        /// Injected by xUnit for the "SqlServer" collection; its NewDatabase gives each test an
        /// empty database of its own.
        /// </summary>
        private readonly SqlServerFixture server;
        /// <summary>
        /// Set by NewDatabase; only the points test uses it, to open its own SqlConnection for raw
        /// inserts.
        /// </summary>
        private string connectionString;

        public MasterSchemaTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A new database handed to the libraries as PxBaseBackoffice.SetLibrary does.</summary>
        private void NewDatabase()
        {
            // Each call makes a fresh database, so rows from one test never reach another.
            this.connectionString = this.server.NewDatabase();
            // One PxData instance is handed to all three libraries, so they read and post through
            // the same connection.
            PxData data = new PxData(new PxDb(this.connectionString));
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

            // The seeded password is accepted, and a near miss is rejected.
            Assert.True(PxUser.VerifyUser("Admin", "elvotor"));
            Assert.False(PxUser.VerifyUser("Admin", "elvotorX"));
            Assert.False(PxUser.AccountIsDisabled("Admin"));
            Assert.True(PxUser.Administrators.IsMember(PxUser.GetUserId("Admin")));

            // frmLogOn then needs the head-office branch and a work date inside the fiscal period.
            PxUser.CurrentUser.BH_Id = 100;
            // Setting BH_Id to 100 is enough for BHCode to resolve to the head-office code from
            // the seed rows.
            Assert.Equal("HO", PxUser.CurrentUser.BHCode);
            // The seeded fiscal period must contain today, or the log-on form's work-date check
            // would fail.
            Assert.InRange(DateTime.Today, PxConfigPolicy.WorkStartDate, PxConfigPolicy.WorkEndDate);
        }

        [Fact]
        public void New_customer_with_a_member_card_gets_the_branch_code_and_card_expiry()
        {
            this.NewDatabase();
            // The Hashtable carries the fields CreateNewItem reads for a customer; CD_Id 1 picks
            // the seeded member card type.
            Hashtable values = new Hashtable();
            values["BH_Id"] = 100;
            values["CTName"] = "Somchai";
            values["Phone"] = "02-1234567";
            values["Mobile"] = "081-1234567";
            values["CardNo"] = "M0001";
            values["CD_Id"] = 1;

            DataRow created = PxBaseMas.CreateNewItem("MAS_CT", values);

            Assert.NotNull(created);
            // The customer is found by a code string, and its Id is 100000001, the first id the
            // generator gives branch 100.
            DataRow back = PxBaseMas.Customer.GetDataRow("1000000000001");
            Assert.Equal(100000001, PxConvert.ToInt32(back["Id"]));
            Assert.Equal("Somchai", back["TCTName"]);
            Assert.Equal("02-1234567", back["Phone"]);
            // BH_Id_BL is the branch passed in values["BH_Id"].
            Assert.Equal(100, PxConvert.ToInt32(back["BH_Id_BL"]));

            DataTable cards = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CT_CD WHERE CT_Id = 100000001", "MAS_CT_CD");
            // Exactly one card row is written, for the CardNo passed in.
            Assert.Single(cards.Rows);
            Assert.Equal("M0001", cards.Rows[0]["CardNo"]);
            // The seeded member card type runs 12 months, to the end of the month.
            DateTime expire = new DateTime(DateTime.Today.AddMonths(12).Year, DateTime.Today.AddMonths(12).Month, 1).AddMonths(1).AddDays(-1);
            // For a day in month M, expiry is the last day of month M one year later: the first of
            // that month plus one month, less one day.
            Assert.Equal(expire, PxConvert.ToDateTime(cards.Rows[0]["DateExpire"]));
        }

        [Fact]
        public void New_product_with_a_barcode_and_price_is_read_back_by_barcode()
        {
            this.NewDatabase();
            // A copy is used so rows are added to a table of this test's own and not to the meta
            // table itself.
            DataTable products = PxBaseMas.Data.GetMetaTable("MAS_MP").Copy();
            DataRow product = products.NewRow();
            product["MPType"] = 0;
            PxBaseMas.Product.SetDefaultRowColumnValue(product);
            // GetNewId(100) gives an id inside branch 100's range.
            int mp_id = PxBaseMas.Product.GetNewId(100);
            product["Id"] = mp_id;
            product["TMPName"] = "น้ำดื่ม";
            product["EMPName"] = "Drinking water";
            products.Rows.Add(product);
            // Throughout these tests a null from PostDataRow is taken as success.
            Assert.Null(PxBaseMas.Data.PostDataRow(product));

            DataTable barcodes = PxBaseMas.Data.GetMetaTable("MAS_MP_BC").Copy();
            DataRow barcode = barcodes.NewRow();
            // The barcode's id comes from its own generator, not from the product's.
            barcode["Id"] = PxBaseMas.Product.Barcode.GetNewId(100);
            barcode["MP_Id"] = mp_id;
            barcode["BCCode"] = "8850000000017";
            // The barcode uses the product's default unit with a ratio of 1.
            barcode["UM_Id"] = product["UM_Id_SU"];
            barcode["UMRatio"] = 1;
            barcode["Price1"] = 12.5m;
            barcodes.Rows.Add(barcode);
            Assert.Null(PxBaseMas.Data.PostDataRow(barcode));

            // Read back by the barcode string, which must carry the product id and price posted
            // above.
            DataRow back = PxBaseMas.Product.Barcode.GetDataRow("8850000000017");
            Assert.Equal(mp_id, PxConvert.ToInt32(back["MP_Id"]));
            Assert.Equal(12.5m, PxConvert.ToDecimal(back["Price1"]));
            DataRow backProduct = PxBaseMas.Product.GetDataRow(mp_id);
            // The first product code of a new database, and the seeded "pieces" system unit.
            Assert.Equal("00001", backProduct["MPCode"]);
            // The default unit is compared with the unit found by its system id, not with a fixed
            // number.
            Assert.Equal(PxBaseMas.Product.UnitMeasure.GetIdFromSystemId(PxBaseMas.SytemId.UnitMeasure_Pcs), PxConvert.ToInt32(backProduct["UM_Id_SU"]));
        }

        [Fact]
        public void New_supplier_gets_the_next_numeric_code_and_is_read_back_by_it()
        {
            this.NewDatabase();
            // As the supplier form starts a new supplier: defaults and a code from sp_GetNewCode,
            // which passes over the seeded cash supplier's code "CASH".
            DataTable suppliers = PxBaseMas.Data.GetMetaTable("MAS_SP").Copy();
            DataRow supplier = suppliers.NewRow();
            PxBaseMas.Supplier.SetDefaultRowColumnValue(supplier);
            // Only Id is set here; the code is filled by SetDefaultRowColumnValue.
            supplier["Id"] = PxBaseMas.Supplier.GetNewId(100);
            supplier["TSPName"] = "บริษัท น้ำใส จำกัด";
            supplier["TaxId"] = "0105551234567";
            suppliers.Rows.Add(supplier);
            Assert.Null(PxBaseMas.Data.PostDataRow(supplier));

            // "00001" is the first code given in a new database, and Id 100000001 the first id of
            // branch 100.
            DataRow back = PxBaseMas.Supplier.GetDataRow("00001");
            Assert.Equal(100000001, PxConvert.ToInt32(back["Id"]));
            Assert.Equal("บริษัท น้ำใส จำกัด", back["TSPName"]);
            // The tax id is read through GetTaxId by Id, not from the row.
            Assert.Equal("0105551234567", PxBaseMas.Supplier.GetTaxId(100000001));
        }

        [Fact]
        public void Customer_points_count_sales_less_refunds_and_leave_out_void_bills()
        {
            this.NewDatabase();
            Hashtable values = new Hashtable();
            values["BH_Id"] = 100;
            values["CTName"] = "Somsri";
            values["Phone"] = "";
            values["Mobile"] = "";
            values["CardNo"] = "";
            // Empty Phone, Mobile and CardNo with no CD_Id give a customer without a card; only
            // its Id is kept.
            int ct_id = PxConvert.ToInt32(PxBaseMas.CreateNewItem("MAS_CT", values)["Id"]);

            // Three bills of today at the head office: a sale, a refund and a voided sale.
            using (SqlConnection conn = new SqlConnection(this.connectionString))
            {
                conn.Open();
                // Bills are inserted with plain SQL, so UpdatePurchaseNPoint works on raw POS_PT
                // rows.
                SqlCommand insert = new SqlCommand(
                    "INSERT POS_PT(BH_Id,TMCode,AbbNo,AbbDate,AbbType,AbbStatus,CT_Id,Net,Point) VALUES(100,'001',@No,@Day,@Type,@Status,@CT_Id,@Net,@Point)", conn);
                // Each bill is AbbNo, AbbType, AbbStatus, Net, Point: a sale, a refund with
                // negative amounts, and a sale with status "V".
                object[][] bills = { new object[] { "000001", "S", "N", 250m, 25m }, new object[] { "000002", "R", "N", -50m, -5m }, new object[] { "000003", "S", "V", 900m, 90m } };
                foreach (object[] bill in bills)
                {
                    // The parameters are cleared so the one command can be reused for each bill.
                    insert.Parameters.Clear();
                    insert.Parameters.AddWithValue("@No", bill[0]);
                    insert.Parameters.AddWithValue("@Day", DateTime.Today);
                    insert.Parameters.AddWithValue("@Type", bill[1]);
                    insert.Parameters.AddWithValue("@Status", bill[2]);
                    insert.Parameters.AddWithValue("@CT_Id", ct_id);
                    insert.Parameters.AddWithValue("@Net", bill[3]);
                    insert.Parameters.AddWithValue("@Point", bill[4]);
                    Assert.Equal(1, insert.ExecuteNonQuery());
                }
            }

            // Recomputes purchases and points for this customer at branch 100.
            PxBaseMas.Customer.UpdatePurchaseNPoint(ct_id, 100);

            // 25 + (-5) = 20; the 90 points of the "V" bill are left out.
            Assert.Equal(20m, PxBaseMas.CRM.GetPointTotal(ct_id));
            DataTable purchases = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CT_PN", "MAS_CT_PN");
            // 250 + (-50) = 200 over this customer's MAS_CT_PN rows, without the 900 of the "V"
            // bill.
            Assert.Equal(200m, PxConvert.ToDecimal(purchases.Compute("SUM(Purchase)", "CT_Id = " + ct_id)));
        }

        [Fact]
        public void Editing_a_master_row_moves_its_UpdateDt_for_the_synchronisation()
        {
            this.NewDatabase();
            // The data layer leaves UpdateDt out of what it posts; the synchronisation finds
            // changed rows by it, so the database stamps it.
            DataTable before = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_SP WHERE Id = 1", "MAS_SP", true, true);
            DateTime stamped = PxConvert.ToDateTime(before.Rows[0]["UpdateDt"]);
            // The pause keeps the new stamp from equalling the old one within the clock's
            // resolution.
            Thread.Sleep(20);

            DataRow supplier = PxBaseMas.Supplier.GetDataRow(1);
            supplier["Phone"] = "02-7654321";
            // Only Phone is changed, so any move in UpdateDt comes from the database.
            Assert.Null(PxBaseMas.Data.PostDataRow(supplier));

            DataTable after = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_SP WHERE Id = 1", "MAS_SP", true, true);
            Assert.Equal("02-7654321", after.Rows[0]["Phone"]);
            // The stamp must be strictly later than before.
            Assert.True(PxConvert.ToDateTime(after.Rows[0]["UpdateDt"]) > stamped);
        }

        [Fact]
        public void Merged_customers_leave_one_record_with_the_chosen_member_card_active()
        {
            this.NewDatabase();
            int[] ids = new int[2];
            // Two customers at branch 100 with cards M0000 and M0001 of card type 1.
            for (int i = 0; i < 2; i++)
            {
                Hashtable values = new Hashtable();
                values["BH_Id"] = 100;
                values["CTName"] = "Somchai " + i;
                values["Phone"] = "";
                values["Mobile"] = "";
                values["CardNo"] = "M000" + i;
                values["CD_Id"] = 1;
                ids[i] = PxConvert.ToInt32(PxBaseMas.CreateNewItem("MAS_CT", values)["Id"]);
            }

            // The statement frmMergeRecord sends: keep ids[0], keep the card of ids[1].
            string parameter = "Table=MAS_CT; LinkColumnName=CT_Id;Id_From=" + ids[1] + ";Id_To=" + ids[0] + "; MemberCardNo=CD_Id:1=M0001";
            // ids[1] is merged into ids[0], and CD_Id:1=M0001 names the card to keep.
            Assert.Null(PxBaseMas.Db.ExecQuery("EXEC sp_MergeRecord " + PxSQL.ToValues(new object[] { parameter, true })));

            // The merged-away customer's code no longer finds a row.
            Assert.Null(PxBaseMas.Customer.GetDataRow("1000000000002"));
            // Sorting by CardNo makes row 0 card M0000 and row 1 card M0001.
            DataTable cards = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CT_CD ORDER BY CardNo", "MAS_CT_CD");
            // Both card rows remain: the dropped card is deactivated, not deleted.
            Assert.Equal(2, cards.Rows.Count);
            // Card M0001 now belongs to the kept customer.
            Assert.Equal(ids[0], PxConvert.ToInt32(cards.Rows[1]["CT_Id"]));
            Assert.False(PxConvert.ToBoolean(cards.Rows[0]["Active"]));
            Assert.True(PxConvert.ToBoolean(cards.Rows[1]["Active"]));
            // Recorded for the branches to replay (004).
            Assert.Equal(1, PxBaseMas.Data.GetDataTable("SELECT * FROM REC_MRG WHERE ATable = 'MAS_CT'", "REC_MRG").Rows.Count);
        }
    }
}
