/*
 * Tests the document engine against a new SQL Server database made for each test. NewDatabase
 * hands one PxData to the config, user, master, stock and document libraries and logs the admin
 * on, so every test calls it before any other helper. NewProduct and NewWarehouse post master
 * rows, and NewDocument builds a document while a timer clicks OK on its dialogs. LoadItems and
 * AddItem then fill the document's item table before SaveDoc. The tests change statuses and run
 * stock processing by direct calls, then read balances and saved values back from the database;
 * some set up their start state with raw SQL inserts instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Garmenix.Master;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Documents through the document engine (012) on a database made from database/: a new
    /// document is made as the document windows make it (its number asked in frmNewDoc, a purchase
    /// first asked cash or credit), its lines saved, applied (stock posted through 015) and voided.
    /// The dialogs are answered with their OK button, as the user does.
    /// </summary>
    [Collection("SqlServer")]
    public class DocumentTests
    {
        /// <summary>
        /// Branch id used for logon, new ids and document numbering; the raw SQL in the Thai-year
        /// test writes the same 100 as a literal.
        /// </summary>
        internal const int HeadOffice = 100;
        /// <summary>
        /// Warehouse that purchases post into and transfers send from; no test inserts it, so it is
        /// taken as present in every new database.
        /// </summary>
        internal const int MainWarehouse = 100000001;
        /// <summary>
        /// Shared by the SqlServer collection; it hands out the database that each test's
        /// NewDatabase wraps.
        /// </summary>
        private readonly SqlServerFixture server;

        public DocumentTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A new database handed to the libraries as PxBaseBackoffice.SetLibrary does, the
        /// built-in admin logged on at the head office.</summary>
        internal static void NewDatabase(SqlServerFixture server)
        {
            // The same PxData instance goes to every library, so master, stock and document calls
            // all work on this test's database.
            PxData data = new PxData(new PxDb(server.NewDatabase()));
            PxConfigPolicy.SetData(data);
            PxConfigPolicy.LoadData();
            PxUser.SetData(data);
            PxUser.LoadData();
            PxBaseMas.SetData(data);
            PxBaseStock.SetData(data);
            PxBaseDoc.SetData(data);
            // CurrentUser is static, so each call overwrites whatever the previous test left.
            // WorkDate is set to today so dates taken from the user agree with the DateTime.Today
            // values the tests expect.
            PxUser.CurrentUser.US_Id = PxUser.GetUserId("Admin");
            PxUser.CurrentUser.BH_Id = HeadOffice;
            PxUser.CurrentUser.WorkDate = DateTime.Today;
        }

        /// <summary>A product with one barcode; returns the product id (and the barcode id).</summary>
        internal static int NewProduct(string barcodeText, out int bc_id)
        {
            // Copy() gives a separate table with the meta schema, so rows added here do not go
            // into the table GetMetaTable returned.
            DataTable products = PxBaseMas.Data.GetMetaTable("MAS_MP").Copy();
            DataRow product = products.NewRow();
            product["MPType"] = 0;
            // UM_Id_SU, which is copied to the barcode below, is never set here, so it comes only
            // from these defaults.
            PxBaseMas.Product.SetDefaultRowColumnValue(product);
            int mp_id = PxBaseMas.Product.GetNewId(HeadOffice);
            product["Id"] = mp_id;
            product["TMPName"] = "สินค้า " + barcodeText;
            product["EMPName"] = "Item " + barcodeText;
            products.Rows.Add(product);
            // PostDataRow returns null on success, so every post in these tests is asserted null.
            Assert.Null(PxBaseMas.Data.PostDataRow(product));

            DataTable barcodes = PxBaseMas.Data.GetMetaTable("MAS_MP_BC").Copy();
            DataRow barcode = barcodes.NewRow();
            bc_id = PxBaseMas.Product.Barcode.GetNewId(HeadOffice);
            barcode["Id"] = bc_id;
            barcode["MP_Id"] = mp_id;
            barcode["BCCode"] = barcodeText;
            // The barcode's unit is the product's stock unit with ratio 1, so one scanned unit is
            // one stock unit; AddItem makes the same assumption.
            barcode["UM_Id"] = product["UM_Id_SU"];
            barcode["UMRatio"] = 1;
            barcodes.Rows.Add(barcode);
            Assert.Null(PxBaseMas.Data.PostDataRow(barcode));
            return mp_id;
        }

        /// <summary>A second warehouse at the head office.</summary>
        private static int NewWarehouse(string code)
        {
            DataTable warehouses = PxBaseMas.Data.GetMetaTable("MAS_WH").Copy();
            DataRow wh = warehouses.NewRow();
            // Takes the id from the generic generator for MAS_WH, because no warehouse-specific
            // generator is used here.
            int wh_id = PxBaseMas.GetNewId("MAS_WH", HeadOffice);
            wh["Id"] = wh_id;
            wh["BH_Id"] = HeadOffice;
            wh["WHCode"] = code;
            wh["TWHName"] = code;
            wh["EWHName"] = code;
            warehouses.Rows.Add(wh);
            Assert.Null(PxBaseMas.Data.PostDataRow(wh));
            return wh_id;
        }

        /// <summary>Makes a document with the class's own constructor while its dialogs
        /// (frmItemType, frmNewDoc) are answered with OK.</summary>
        internal static T NewDocument<T>(Func<T> create)
        {
            // A Windows Forms timer ticks only while this thread pumps messages, so its ticks run
            // inside the modal loops of the dialogs that create() opens. The using block disposes
            // it once create() returns.
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        // Only this thread's number and purchase-type dialogs (other test classes may
                        // show their own windows on other threads meanwhile).
                        if ((form is frmNewDoc || form is frmItemType) && !form.InvokeRequired && form.Modal && form.Visible && form.AcceptButton != null)
                        {
                            form.AcceptButton.PerformClick();
                            // Only one dialog is answered per tick; a later dialog, such as the
                            // number after the cash-or-credit question, waits for the next tick
                            // about 50 ms later.
                            break;
                        }
                    }
                };
                timer.Start();
                return create();
            }
        }

        /// <summary>A document line as the item grid makes it from a barcode (the product's name as
        /// its description; a line without one is dropped as blank when saved).</summary>
        internal static DataRow AddItem(DataTable items, long docId, string docType, int mp_id, int bc_id, int wh_id, decimal qty, decimal unitPrice)
        {
            DataRow row = items.NewRow();
            row["DocId"] = docId;
            row["DocType"] = docType;
            // Numbers lines from the rows already in the table, so the first line added to an
            // empty table gets ItemId 1.
            row["ItemId"] = items.Rows.Count + 1;
            DataRow product = PxBaseMas.Product.GetDataRow(mp_id);
            row["MP_Id"] = mp_id;
            row["BC_Id"] = bc_id;
            row["Description"] = product["TMPName"];
            row["UM_Id"] = product["UM_Id_SU"];
            row["UMRatio"] = 1;
            row["WH_Id"] = wh_id;
            row["Vatable"] = true;
            row["Qty"] = qty;
            row["UnitPrice"] = unitPrice;
            // Total is computed here rather than by the engine; for example 10 × 25 gives the 250
            // that the first test expects as Subtotal.
            row["Total"] = qty * unitPrice;
            items.Rows.Add(row);
            return row;
        }

        internal static DataTable LoadItems(string detailTable, long docId, string docType)
        {
            // Besides the saved lines, this gives ITable the detail table's columns, which AddItem
            // fills by name.
            return PxBaseDoc.Data.GetDataTable("SELECT * FROM " + detailTable + " WHERE DocId = " + docId + " AND DocType = '" + docType + "'", detailTable);
        }

        [Fact]
        public void Purchase_is_numbered_saved_applied_into_stock_and_voided_out_of_it()
        {
            NewDatabase(this.server);
            int bc_id;
            int mp_id = NewProduct("8850000000024", out bc_id);
            DocParams docParam = new DocParams("141000");
            // The number is read before the document exists. Because the constructor is then
            // asserted to take this same number, this call with false evidently does not use it
            // up.
            string expectedNo = PxBaseDoc.Helpers.GetDocNextNo(HeadOffice, docParam, false);

            PxBaseDocAP_HP doc = NewDocument(() => new PxBaseDocAP_HP(HeadOffice, docParam));

            Assert.True(doc.Created);
            Assert.Equal(expectedNo, doc.DocNo);
            // The number is now recorded for the branch, so a second document could not reuse it.
            Assert.True(PxBaseDoc.IsExistDocNo(HeadOffice, docParam, expectedNo, 0));

            doc.ITable = LoadItems(docParam.DetailTableName, doc.DocId, DocTypes.AP_HP);
            AddItem(doc.ITable, doc.DocId, DocTypes.AP_HP, mp_id, bc_id, MainWarehouse, 10, 25m);
            // UpdateDocTotal has to run before SaveDoc so that the header's Qty and Subtotal (10
            // and 250) are written.
            doc.UpdateDocTotal();
            Assert.True(doc.SaveDoc());

            // Reloaded by id from the database, so the asserts check stored values; a saved but
            // unapplied document has status 0 and has posted no stock.
            PxBaseDocAP_HP saved = new PxBaseDocAP_HP(doc.DocId);
            Assert.Equal(10m, PxConvert.ToDecimal(saved.HRow["Qty"]));
            Assert.Equal(250m, PxConvert.ToDecimal(saved.HRow["Subtotal"]));
            Assert.Equal(0, saved.DocStatus);
            Assert.Equal(0m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));

            // Apply, as the purchase window does: status, save, lines' net values, stock queue.
            doc.DocStatus = (int)PxBaseDocAP_HP.DocState.NotPaid;
            Assert.True(doc.SaveDoc());
            // Net values are updated before the stock queue is processed, in the same order the
            // purchase window uses.
            PxBaseDoc.UpdateItemNetVal(doc.DocParam, doc.DocId);
            PxBaseStock.StockCardPendingProcess(doc.DocId, doc.DocParam.DocType);
            // The 10 units now appear in the main warehouse, and the reloaded status is 1, the
            // value of NotPaid.
            Assert.Equal(10m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));
            Assert.Equal(1, new PxBaseDocAP_HP(doc.DocId).DocStatus);

            doc.DocStatus = (int)PxBaseDocAP_HP.DocState.Voided;
            Assert.True(doc.SaveDoc());
            // Processing the queue again after the void takes the 10 units back out: the balance
            // returns to 0 and the status is -1.
            PxBaseStock.StockCardPendingProcess(doc.DocId, doc.DocParam.DocType);
            Assert.Equal(0m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));
            Assert.Equal(-1, new PxBaseDocAP_HP(doc.DocId).DocStatus);
        }

        [Fact]
        public void Purchase_header_discount_is_taken_once_from_its_value_after_discount()
        {
            NewDatabase(this.server);
            int bc_id;
            int mp_id = NewProduct("8850000000055", out bc_id);
            PxBaseDocAP_HP doc = NewDocument(() => new PxBaseDocAP_HP(HeadOffice, new DocParams("141000")));
            doc.ITable = LoadItems(doc.DocParam.DetailTableName, doc.DocId, DocTypes.AP_HP);
            AddItem(doc.ITable, doc.DocId, DocTypes.AP_HP, mp_id, bc_id, MainWarehouse, 10, 100m);
            doc.HRow["VatType"] = (int)PxBaseMas.VatTypes.Exclusive;
            doc.HRow["DiscountStr"] = "100";
            // Runs after VatType and DiscountStr are set, because those header fields are the ones
            // it works from.
            doc.UpdateDocTotal();

            // 1000 of vatable lines less 100 off the bill, VAT added on top: 900 before VAT.
            Assert.Equal(900m, PxConvert.ToDecimal(doc.HRow["Val_AfterDisc"]));
        }

        [Fact]
        public void Total_reflected_above_the_documents_value_adds_the_difference_as_a_negative_discount()
        {
            // This test builds in-memory tables with only the columns the total logic reads, so it
            // needs no database.
            DataTable header = new DataTable("DOC_AR_HS");
            foreach (string column in new[] { "VatRate", "DiscountAmt", "Val", "Net" })
                header.Columns.Add(column, typeof(decimal));
            header.Columns.Add("VatType");
            header.Columns.Add("DiscountStr");
            // The header's value and net are both 100 with no discount, and VatType is "E".
            DataRow row = header.Rows.Add(0m, 0m, 100m, 100m, "E", "");
            DataTable items = new DataTable();
            items.Columns.Add("Qty", typeof(decimal));
            items.Columns.Add("Total", typeof(decimal));
            items.Columns.Add("Vatable", typeof(bool));
            items.Rows.Add(1m, 100m, true);

            // Asked for a total of 105 against a value of 100, it takes up the difference of 5 (a
            // negative discount, per the test name), so Net becomes 105.
            PxBaseDoc._ReflectDocTotal(ref row, items, 105m);
            Assert.Equal(105m, PxConvert.ToDecimal(row["Net"]));
        }

        [Fact]
        public void Document_number_of_a_thai_year_mask_carries_the_thai_year()
        {
            NewDatabase(this.server);
            // The mask is changed in this test's own database, so other tests keep the default.
            Assert.Null(PxBaseDoc.Db.ExecQuery("UPDATE DOC_DR SET DocMask = 'AIyy(t)mm9999' WHERE BH_Id = 100 AND DPCode = '211000'"));
            // The Thai year is the Gregorian year plus 543, and only its last two digits are kept;
            // for example 2024 becomes 2567, which gives "67".
            string thaiYear = (DateTime.Today.Year + 543).ToString().Substring(2, 2);
            // In the mask, yy(t) is the Thai year, mm the month and 9999 a four-digit counter that
            // starts at 0001 in a new database.
            Assert.Equal("HO-AI" + thaiYear + DateTime.Today.Month.ToString("00") + "0001", PxBaseDoc.Helpers.GetDocNextNo(HeadOffice, new DocParams("211000"), false));
        }

        [Fact]
        public void Request_copied_into_an_order_holding_another_requests_line_adds_only_its_own_quantity()
        {
            NewDatabase(this.server);
            int bc_id;
            int mp_id = NewProduct("8850000000062", out bc_id);
            // Request 3001 asks for 8, of which order 4001 holds 5 (the request was raised after it
            // was ordered); request 3002 asks for 4.
            string line = "INSERT DOC_AP_PR_I(DocId, ItemId, ItemNo, MP_Id, BC_Id, Qty, Qty_Ord, UnitPrice) VALUES (";
            Assert.Null(PxBaseDoc.Db.ExecQuery(line + "3001, 1, 1, " + mp_id + ", " + bc_id + ", 8, 5, 10)"));
            Assert.Null(PxBaseDoc.Db.ExecQuery(line + "3002, 1, 1, " + mp_id + ", " + bc_id + ", 4, 0, 10)"));
            Assert.Null(PxBaseDoc.Db.ExecQuery("INSERT DOC_AP_PO_I(DocId, ItemId, ItemNo, PR_DocId, PR_ItemId, MP_Id, BC_Id, Qty, UnitPrice) " +
                "VALUES (4001, 1, 1, 3001, 1, " + mp_id + ", " + bc_id + ", 5, 10)"));

            // Copies request 3002 into order 4001 and returns 0.
            Assert.Equal(0, PxBaseDocAP.Converter.CreatePO_Items_From_PR(3002, 4001));

            DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_AP_PO_I WHERE DocId = 4001 ORDER BY ItemId", "DOC_AP_PO_I");
            // The existing line keeps its 5 and one new line carries 3002's 4. The line is neither
            // merged into a total of 9 nor given 3001's remaining 3.
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(5m, PxConvert.ToDecimal(lines.Rows[0]["Qty"]));
            Assert.Equal(4m, PxConvert.ToDecimal(lines.Rows[1]["Qty"]));
        }

        [Fact]
        public void Serial_taken_off_a_purchase_posted_again_is_no_longer_held_by_it()
        {
            NewDatabase(this.server);
            int bc_id;
            int mp_id = NewProduct("8850000000079", out bc_id);
            // One purchase line with quantity 2, matching the two serials inserted next.
            Assert.Null(PxBaseDoc.Db.ExecQuery("INSERT DOC_SX_I(DocId, DocType, ItemId, ItemNo, MP_Id, BC_Id, Qty) VALUES (5001, 'AP_HP', 1, 1, " + mp_id + ", " + bc_id + ", 2)"));
            Assert.Null(PxBaseDoc.Db.ExecQuery("INSERT SN_DOC_I(DocId, DocType, ItemId, SNCode) VALUES (5001, 'AP_HP', 1, 'SN-1') " +
                "INSERT SN_DOC_I(DocId, DocType, ItemId, SNCode) VALUES (5001, 'AP_HP', 1, 'SN-2')"));
            // The first posting records both serials as held by purchase 5001.
            Assert.Null(PxBaseDoc.DocItemsSerialNumber.PostAccountSN(5001, DocTypes.AP_HP, DateTime.Today, HeadOffice, PxBaseMas.Supplier.DefaultSupplierId));

            // SN-2 is taken off the purchase, which is posted again.
            Assert.Null(PxBaseDoc.Db.ExecQuery("DELETE SN_DOC_I WHERE SNCode = 'SN-2'"));
            Assert.Null(PxBaseDoc.DocItemsSerialNumber.PostAccountSN(5001, DocTypes.AP_HP, DateTime.Today, HeadOffice, PxBaseMas.Supplier.DefaultSupplierId));

            // Ordered by SNCode, so row 0 is SN-1 and row 1 is SN-2.
            DataTable serials = PxBaseDoc.Data.GetDataTable("SELECT SNCode, AP_DocId, Onhand FROM SN_ACC ORDER BY SNCode", "SN_ACC");
            Assert.Equal(5001L, PxConvert.ToInt64(serials.Rows[0]["AP_DocId"]));
            // SN-2 keeps its SN_ACC row, but the repost clears its purchase and marks it not on
            // hand.
            Assert.Equal(DBNull.Value, serials.Rows[1]["AP_DocId"]);
            Assert.False(PxConvert.ToBoolean(serials.Rows[1]["Onhand"]));
        }

        [Fact]
        public void Stock_transfer_moves_the_balance_to_the_other_warehouse_and_back_when_voided()
        {
            NewDatabase(this.server);
            int bc_id;
            int mp_id = NewProduct("8850000000031", out bc_id);
            // A second warehouse at the head office, used as the receiving side of the transfer.
            int store = NewWarehouse("HO-02");

            // Ten units into the main warehouse first, through an applied purchase.
            DocParams purchaseParam = new DocParams("141000");
            PxBaseDocAP_HP purchase = NewDocument(() => new PxBaseDocAP_HP(HeadOffice, purchaseParam));
            purchase.ITable = LoadItems(purchaseParam.DetailTableName, purchase.DocId, DocTypes.AP_HP);
            AddItem(purchase.ITable, purchase.DocId, DocTypes.AP_HP, mp_id, bc_id, MainWarehouse, 10, 20m);
            purchase.UpdateDocTotal();
            purchase.DocStatus = (int)PxBaseDocAP_HP.DocState.NotPaid;
            Assert.True(purchase.SaveDoc());
            // The purchase is applied and processed, so the main warehouse holds 10 before the
            // transfer.
            PxBaseStock.StockCardPendingProcess(purchase.DocId, purchase.DocParam.DocType);

            DocParams docParam = new DocParams("351000");
            PxBaseDocST_TO transfer = NewDocument(() => new PxBaseDocST_TO(HeadOffice, docParam));
            Assert.True(transfer.Created);
            transfer.HRow["WH_Id"] = MainWarehouse;
            transfer.HRow["WH_Id_TR"] = store;
            transfer.HRow["BH_Id_TR"] = HeadOffice;
            transfer.ITable = LoadItems(docParam.DetailTableName, transfer.DocId, DocTypes.ST_TO);
            DataRow line = AddItem(transfer.ITable, transfer.DocId, DocTypes.ST_TO, mp_id, bc_id, MainWarehouse, 4, 20m);
            // The line also names the receiving warehouse, besides the header's WH_Id_TR.
            line["WH_Id_TR"] = store;
            // First saved as a draft, before the receiving-side fields are set.
            Assert.True(transfer.SaveDoc());

            // Apply, as the transfer window does: the receiving side, status, save, stock card.
            transfer.HRow["DocDate_TR"] = transfer.DocDate;
            transfer.HRow["DocType_TR"] = DocTypes.ST_TI;
            transfer.HRow["DPCode_TR"] = PxBaseDoc.Helpers.GetDFDataRow(DocTypes.ST_TI)[0]["DPCode"].ToString();
            transfer.HRow["DocStatus_TR"] = 0;
            transfer.DocStatus = (int)PxBaseDocST_TO.DocState.Applied;
            Assert.True(transfer.SaveDoc());
            PxBaseDoc.UpdateItemNetVal(transfer.DocParam, transfer.DocId);
            // The apply step uses StockCardProcess, while the void step uses
            // StockCardPendingProcess.
            PxBaseStock.StockCardProcess(transfer.DocId, transfer.DocParam.DocType);

            // The balance is 10 purchased minus 4 sent, which is 6.
            Assert.Equal(6m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));

            // The receiving side is voided together with the sending side before the save.
            transfer.HRow["DocStatus_TR"] = -1;
            transfer.DocStatus = (int)PxBaseDocST_TO.DocState.Voided;
            Assert.True(transfer.SaveDoc());
            PxBaseStock.StockCardPendingProcess(transfer.DocId, transfer.DocParam.DocType);

            // With the transfer voided, the 4 units are back and the main warehouse again holds
            // 10.
            Assert.Equal(10m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));
        }
        [Fact]
        public void Purchase_list_window_lists_the_document_and_takes_its_saved_status()
        {
            NewDatabase(this.server);
            // Tells ShowList which window class to open. It is reset in the finally block so later
            // tests do not get this class.
            PxBaseDocAP.TypeOfFormList = typeof(frmDocPurchase);
            DocParams docParam = new DocParams("141000");
            PxBaseDocAP_HP doc = NewDocument(() => new PxBaseDocAP_HP(HeadOffice, docParam));
            doc.ITable = LoadItems(docParam.DetailTableName, doc.DocId, DocTypes.AP_HP);
            Assert.True(doc.SaveDoc());

            // ShowList returns while the list window stays open, so the window is then looked up
            // among the open forms.
            PxBaseDocAP.ShowList(null, docParam.DPCode);
            frmDocPurchase list = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form is frmDocPurchase)
                {
                    list = (frmDocPurchase)form;
                }
            }
            Assert.NotNull(list);
            try
            {
                Assert.Equal(docParam.DPCode, list.DocParam.DPCode);
                Assert.Equal((int)PxBaseDocAP_HP.DocState.All, list.ActiveView);
                // Rows.Find needs the list table's primary key to be the document id; without a
                // primary key it would throw.
                DataRow listed = list.Table.Rows.Find(doc.DocId);
                Assert.NotNull(listed);
                Assert.Equal(0, PxConvert.ToInt32(listed["DocStatus"]));

                // Saving the applied document puts its new status into the open list.
                doc.DocStatus = (int)PxBaseDocAP_HP.DocState.NotPaid;
                Assert.True(doc.SaveDoc());
                // The open list's row now shows status 1 without being reloaded, so saving the
                // document updated it.
                Assert.Equal(1, PxConvert.ToInt32(list.Table.Rows.Find(doc.DocId)["DocStatus"]));
            }
            finally
            {
                list.Close();
                PxBaseDocAP.TypeOfFormList = null;
            }
        }

        [Fact]
        public void New_supplier_typed_in_its_record_window_is_saved_with_a_new_id()
        {
            NewDatabase(this.server);
            // Makes NewItem open frmSetSP_Form; it is reset after the using block.
            PxBaseMas.Supplier.TypeOfFormItem = typeof(frmSetSP_Form);
            DataRow saved;
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form is frmSetSP_Form && !form.InvokeRequired && form.Visible)
                        {
                            // The timer is stopped before the fields are filled, so a later tick
                            // cannot fill or save the form a second time.
                            timer.Stop();
                            ((DevExpress.XtraEditors.TextEdit)form.Controls.Find("edit_TSPName", true)[0]).EditValue = "บริษัท ทดสอบ จำกัด";
                            ((DevExpress.XtraEditors.TextEdit)form.Controls.Find("edit_TaxId", true)[0]).EditValue = "0105550000001";
                            foreach (Control button in form.Controls.Find("sbSaveClose", true))
                            {
                                ((DevExpress.XtraEditors.SimpleButton)button).PerformClick();
                            }
                            break;
                        }
                    }
                };
                timer.Start();
                // NewItem runs the record window while the tick fills it, and returns the saved
                // row.
                saved = PxBaseMas.Supplier.NewItem(null, true);
            }
            PxBaseMas.Supplier.TypeOfFormItem = null;

            Assert.NotNull(saved);
            // The supplier generator's first id at the head office.
            Assert.Equal(PxBaseMas.Supplier.GetNewId(HeadOffice) - 1, PxConvert.ToInt32(saved["Id"]));
            // Reads the supplier back by its code, so the asserts check what was stored.
            DataRow back = PxBaseMas.Supplier.GetDataRow(PxConvert.ToString(saved["SPCode"]));
            Assert.Equal(PxConvert.ToInt32(saved["Id"]), PxConvert.ToInt32(back["Id"]));
            Assert.Equal("บริษัท ทดสอบ จำกัด", back["TSPName"]);
            Assert.Equal("0105550000001", back["TaxId"]);
        }
    }
}
