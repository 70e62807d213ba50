/*
 * Opens supplier, customer and stock document screens on new databases and checks what they show,
 * store and post to stock. NewDatabase hands one PxData to the static master, config, user, stock
 * and document libraries and logs the admin on at branch 100. Every test calls it first, either
 * directly or through NewDatabaseWithAnAppliedPurchaseOfFivePens. Documents are either inserted as
 * raw rows through Exec and then read by id with a form built on them, or created through the
 * DocumentTests helpers and opened by OpenDoc once TypeOfFormItem names the form; in the OpenDoc
 * case the form is found in Application.OpenForms. Non-public form actions such as Edit, Apply and
 * SetRowCellValue are invoked by reflection, with their prompts answered through
 * GatedCustomerDocumentTests.Answer. The results are read back from the stored lines, the header
 * status and the stock balance.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Data;
using Elvotor.Garmenix.Document;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The supplier, customer and stock document screens of Elvotor.Garmenix.Document (007) on a
    /// database made from database/, opened as the back office opens them: the document object
    /// read by its id, then its form built on it.
    /// </summary>
    [Collection("SqlServer")]
    public class GarmenixDocumentTests
    {
        /// <summary>
        /// Each test gets its own database from this fixture through NewDatabase.
        /// </summary>
        private readonly SqlServerFixture server;

        public GarmenixDocumentTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A new database handed to the libraries as PxBaseBackoffice.SetLibrary does, the admin logged on at the head office.</summary>
        internal void NewDatabase()
        {
            // A single PxData over a new database; each SetData below is handed this same object.
            PxData data = new PxData(new PxDb(this.server.NewDatabase()));
            PxBaseMas.SetData(data);
            PxConfigPolicy.SetData(data);
            // LoadData reads through the data just set, so each SetData has to come before its
            // LoadData.
            PxConfigPolicy.LoadData();
            PxConfigDb.SetData(data);
            PxConfigDb.LoadData();
            PxUser.SetData(data);
            PxUser.LoadData();
            PxBaseStock.SetData(data);
            PxBaseDoc.SetData(data);
            // Set after PxUser is loaded from the new database, so the Admin id is looked up
            // there.
            PxUser.CurrentUser.US_Id = PxUser.GetUserId("Admin");
            // Branch 100 is the BH_Id used by every insert and GetNewId call in these tests.
            PxUser.CurrentUser.BH_Id = 100;
        }

        private static void Exec(string sql)
        {
            // On failure the server's message becomes the assertion text. The conditional avoids
            // reading ErrorMessage from a null err.
            PxErrorMsg err = PxBaseDoc.Db.ExecQuery(sql);
            Assert.True(err == null, err == null ? "" : err.ErrorMessage);
        }

        /// <summary>A product of the type given with one barcode at the price given; returns its ids.</summary>
        internal static void NewProduct(int mpType, string name, string barcode, decimal price, out int mp_id, out int bc_id)
        {
            // Copy gives a separate table, so adding the new row leaves the table returned by
            // GetMetaTable untouched.
            DataTable products = PxBaseMas.Data.GetMetaTable("MAS_MP").Copy();
            DataRow product = products.NewRow();
            product["MPType"] = mpType;
            // Fills the remaining default columns, among them UM_Id_SU, which the barcode below
            // takes as its unit.
            PxBaseMas.Product.SetDefaultRowColumnValue(product);
            mp_id = PxBaseMas.Product.GetNewId(100);
            product["Id"] = mp_id;
            product["TMPName"] = name;
            product["EMPName"] = name;
            products.Rows.Add(product);
            Assert.Null(PxBaseMas.Data.PostDataRow(product));

            DataTable barcodes = PxBaseMas.Data.GetMetaTable("MAS_MP_BC").Copy();
            DataRow row = barcodes.NewRow();
            bc_id = PxBaseMas.Product.Barcode.GetNewId(100);
            row["Id"] = bc_id;
            row["MP_Id"] = mp_id;
            row["BCCode"] = barcode;
            row["UM_Id"] = product["UM_Id_SU"];
            // The barcode uses the product's UM_Id_SU unit at ratio 1, so a quantity of 1 on this
            // barcode is one unit of the product.
            row["UMRatio"] = 1;
            row["Price1"] = price;
            barcodes.Rows.Add(row);
            Assert.Null(PxBaseMas.Data.PostDataRow(row));
        }

        /// <summary>A fixed set of two cups and one saucer; returns the set's and the members' ids.</summary>
        private static void NewFixedSet(out int set_mp, out int set_bc, out int cup_mp, out int saucer_mp)
        {
            int cup_bc, saucer_bc;
            NewProduct(0, "Cup", "8850000000101", 30m, out cup_mp, out cup_bc);
            NewProduct(0, "Saucer", "8850000000102", 20m, out saucer_mp, out saucer_bc);
            NewProduct((int)PxBaseMas.Product.MPTypes.FixedSet, "Tea set", "8850000000100", 70m, out set_mp, out set_bc);
            // Each MAS_MP_PS row links the set product to a member barcode with its quantity per
            // set: 2 cups, then 1 saucer. The ids are ints, so they are concatenated without
            // quotes.
            Exec("INSERT MAS_MP_PS(MP_Id, BC_Id, Qty) VALUES (" + set_mp + ", " + cup_bc + ", 2)");
            Exec("INSERT MAS_MP_PS(MP_Id, BC_Id, Qty) VALUES (" + set_mp + ", " + saucer_bc + ", 1)");
        }

        [Fact]
        public void Sales_invoice_opens_with_its_lines_and_the_members_of_a_set_under_the_set()
        {
            this.NewDatabase();
            int set_mp, set_bc, cup_mp, saucer_mp;
            NewFixedSet(out set_mp, out set_bc, out cup_mp, out saucer_mp);
            long id = 1001;
            // An AR_HS header at status 0 for the default customer. DPCode 241000 is the same code
            // a later test passes to DocParams for a new AR_HS.
            Exec("INSERT DOC_AR_AR(Id, DocType, DocNo, DocDate, DPCode, BH_Id, DocStatus, CT_Id, VatType, VatRate, IsCredit) " +
                 "VALUES (" + id + ", 'AR_HS', 'HS0001', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '241000', 100, 0, " + PxBaseMas.Customer.DefaultCustomerId + ", 0, 7, 0)");
            // Shared column list and the first two values; each line below appends its ItemId and
            // the remaining values.
            string line = "INSERT DOC_SX_I(DocId, DocType, ItemId, ItemNo, BC_Id, MP_Id, MP_Id_PS, ItemId_PS, Description, MPType, Qty, UnitPrice, Total) VALUES (" + id + ", 'AR_HS', ";
            // The set line has null MP_Id_PS and ItemId_PS, which marks it as a top-level line.
            Exec(line + "1, 1, " + set_bc + ", " + set_mp + ", NULL, NULL, N'Tea set', " + (int)PxBaseMas.Product.MPTypes.FixedSet + ", 1, 70, 70)");
            // A member line points to its set by product (MP_Id_PS = set_mp) and by line
            // (ItemId_PS = 1, the set line's ItemId). Its price and total are 0.
            Exec(line + "2, 1, NULL, " + cup_mp + ", " + set_mp + ", 1, N'Cup', 0, 2, 0, 0)");
            Exec(line + "3, 1, NULL, " + saucer_mp + ", " + set_mp + ", 1, N'Saucer', 0, 1, 0, 0)");

            PxDocAR_HS doc = new PxDocAR_HS(id);
            using (frmDocAR_HS form = new frmDocAR_HS(doc))
            {
                // The item grid holds the set line only; its members hang under it.
                Assert.Single(doc.ITable.Rows);
                // The document has three stored lines, but only the set line is a row of ITable.
                DataRow set = doc.ITable.Rows[0];
                Assert.Equal(set_mp, PxConvert.ToInt32(set["MP_Id"]));
                // The members are reached through the ProductSetItems relation from the set row.
                // The cup's Qty of 2 is the value inserted above.
                DataRow[] members = set.GetChildRows("ProductSetItems");
                Assert.Equal(2, members.Length);
                Assert.Equal(2m, PxConvert.ToDecimal(Array.Find(members, r => PxConvert.ToInt32(r["MP_Id"]) == cup_mp)["Qty"]));
            }
        }

        [Fact]
        public void A_set_picked_into_a_sale_order_brings_its_members_at_the_set_quantity()
        {
            this.NewDatabase();
            int set_mp, set_bc, cup_mp, saucer_mp;
            NewFixedSet(out set_mp, out set_bc, out cup_mp, out saucer_mp);
            long id = 2001;
            Exec("INSERT DOC_AR_SO(Id, DocType, DocNo, DocDate, DPCode, BH_Id, DocStatus, CT_Id, VatType, VatRate) " +
                 "VALUES (" + id + ", 'AR_SO', 'SO0001', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '231000', 100, 0, " + PxBaseMas.Customer.DefaultCustomerId + ", 0, 7)");

            // Opened as the back office opens it: the form registered for the type, shown by OpenDoc.
            PxBaseDocAR_SO.TypeOfFormItem = typeof(frmDocAR_SO);
            PxDocAR_SO doc = new PxDocAR_SO(id);
            doc.OpenDoc();
            frmDocAR_SO form = null;
            // OpenDoc does not return the form, so the form is searched for among the open forms
            // and the last match is kept.
            foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms)
                if (open is frmDocAR_SO) form = (frmDocAR_SO)open;
            using (form)
            {
                // The user edits the order and presses the barcode cell's button on the new line; the picker hands the
                // form the set's barcode row.
                typeof(frmDocAR_SO).GetMethod("Edit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                form.View.FocusedColumn = form.View.Columns["BCCode"];
                // The set's barcode row in the shape the picker hands over, selected by its id.
                DataRow[] picked = PxBaseMas.Product.Barcode.GetDataTable(PxBaseMas.Product.ActiveViews.All, "BC.Id = " + set_bc).Select();
                // The parameter-type list selects the SetRowCellValue overload that takes
                // DataRow[].
                typeof(frmDocAR_SO).GetMethod("SetRowCellValue", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(DataRow[]) }, null)
                    .Invoke(form, new object[] { picked });
            }

            // Read from the database after the form is disposed, so these are the stored lines.
            DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_AR_SO_I WHERE DocId = " + id + " ORDER BY ItemId", "DOC_AR_SO_I");
            // Three lines: the set line, the cup line and the saucer line.
            Assert.Equal(3, lines.Rows.Count);
            DataRow setLine = lines.Select("MP_Id_PS IS NULL")[0];
            Assert.Equal(set_mp, PxConvert.ToInt32(setLine["MP_Id"]));
            DataRow cup = lines.Select("MP_Id = " + cup_mp)[0];
            Assert.Equal(set_mp, PxConvert.ToInt32(cup["MP_Id_PS"]));
            // The cup is tied to the set line's own ItemId, not just to the set product. Its Qty
            // is 2 cups per set times 1 set.
            Assert.Equal(PxConvert.ToInt32(setLine["ItemId"]), PxConvert.ToInt32(cup["ItemId_PS"]));
            Assert.Equal(2m, PxConvert.ToDecimal(cup["Qty"]));
        }

        /// <summary>A new database holding a pen (its product id returned) and an applied purchase of 5 of them, as the purchase window applies it.</summary>
        private int NewDatabaseWithAnAppliedPurchaseOfFivePens()
        {
            this.NewDatabase();
            PxUser.CurrentUser.WorkDate = DateTime.Today;
            int mp_id, bc_id;
            NewProduct(0, "Pen", "8850000000201", 120m, out mp_id, out bc_id);
            PxBaseDocAP_HP purchase = DocumentTests.NewDocument(() => new PxBaseDocAP_HP(100, new DocParams("141000")));
            purchase.ITable = DocumentTests.LoadItems(purchase.DocParam.DetailTableName, purchase.DocId, DocTypes.AP_HP);
            // New lines get 0 in Qty_Ret instead of DBNull.
            purchase.ITable.Columns["Qty_Ret"].DefaultValue = 0;
            // Five pens at 120 each go into the main warehouse.
            DocumentTests.AddItem(purchase.ITable, purchase.DocId, DocTypes.AP_HP, mp_id, bc_id, DocumentTests.MainWarehouse, 5, 120m);
            // The totals are computed from the lines before the document is saved as NotPaid.
            purchase.UpdateDocTotal();
            purchase.DocStatus = (int)PxBaseDocAP_HP.DocState.NotPaid;
            Assert.True(purchase.SaveDoc());
            // Net values are updated and the pending stock card is processed after the save, which
            // gives the main warehouse a balance of 5 pens.
            PxBaseDoc.UpdateItemNetVal(purchase.DocParam, purchase.DocId);
            PxBaseStock.StockCardPendingProcess(purchase.DocId, purchase.DocParam.DocType);
            return mp_id;
        }

        [Fact]
        public void A_goods_return_line_changed_from_5_to_2_is_saved_with_2_and_takes_2_out_of_stock()
        {
            int mp_id = NewDatabaseWithAnAppliedPurchaseOfFivePens();

            // The return refers the purchase, takes its line (Create Item From), 2 typed over its 5, then Apply.
            PxBaseDocAP_GR.TypeOfFormItem = typeof(frmDocAP_GR);
            // DocParams 181000 is the code used here for a goods return (AP_GR).
            PxDocAP_GR doc = DocumentTests.NewDocument(() => new PxDocAP_GR(100, new DocParams("181000")));
            doc.OpenDoc();
            // Single throws if no frmDocAP_GR is open or if more than one is, for example one left
            // open by an earlier test.
            using (frmDocAP_GR form = System.Windows.Forms.Application.OpenForms.OfType<frmDocAP_GR>().Single())
            {
                // The order matters: Edit, then AP_SetValue, then Show_ReceiveItems, which takes
                // the purchase's line. Any prompts along the way are answered.
                foreach (string action in new[] { "Edit", "AP_SetValue", "Show_ReceiveItems" })
                    GatedCustomerDocumentTests.Answer(() => typeof(frmDocAP_GR).GetMethod(action, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                // The 2 is typed into row 0's Qty, over the 5 copied from the purchase.
                GridStandInTests.TypeIntoNewItemRow(form.View.GridControl, "Qty", "2", 0);
                // Moving the current cell ends the Qty edit, so the 2 is committed to the row
                // before Apply.
                form.View.GridControl.CurrentCell = form.View.GridControl.Rows[0].Cells[GridStandInTests.ColumnIndex(form.View.GridControl, "UnitPrice")];
                GatedCustomerDocumentTests.Answer(() => typeof(frmDocAP_GR).GetMethod("Apply", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
            }

            Assert.Equal(2m, PxConvert.ToDecimal(DocumentTests.LoadItems(doc.DocParam.DetailTableName, doc.DocId, DocTypes.AP_GR).Rows[0]["Qty"]));
            // 5 pens bought minus 2 returned leaves 3.
            Assert.Equal(3m, PxBaseStock.GetBalanceQty(DocumentTests.MainWarehouse, mp_id));
        }

        [Fact]
        public void A_goods_return_applied_with_its_number_cleared_stays_unapplied_and_takes_nothing_out_of_stock()
        {
            int mp_id = NewDatabaseWithAnAppliedPurchaseOfFivePens();

            // The return of 2 is saved, then edited again, its number cleared and Apply answered Yes: the save refuses the empty number.
            PxBaseDocAP_GR.TypeOfFormItem = typeof(frmDocAP_GR);
            PxDocAP_GR doc = DocumentTests.NewDocument(() => new PxDocAP_GR(100, new DocParams("181000")));
            doc.OpenDoc();
            using (frmDocAP_GR form = System.Windows.Forms.Application.OpenForms.OfType<frmDocAP_GR>().Single())
            {
                foreach (string action in new[] { "Edit", "AP_SetValue", "Show_ReceiveItems" })
                    GatedCustomerDocumentTests.Answer(() => typeof(frmDocAP_GR).GetMethod(action, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                GridStandInTests.TypeIntoNewItemRow(form.View.GridControl, "Qty", "2", 0);
                // Saved first with a number. The number is then cleared in a second edit before
                // Apply.
                Assert.True(form.Save());
                typeof(frmDocAP_GR).GetMethod("Edit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                ((DevExpress.XtraEditors.TextEdit)BackofficeTests.Field(form, "te_DocNo")).EditValue = "";
                GatedCustomerDocumentTests.Answer(() => typeof(frmDocAP_GR).GetMethod("Apply", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
            }

            // The return's header is read from DOC_AP_AP. Status 0 shows that Apply did not take
            // effect, and the stock stays at the purchase's 5.
            Assert.Equal(0, PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM DOC_AP_AP WHERE Id = " + doc.DocId)));
            Assert.Equal(5m, PxBaseStock.GetBalanceQty(DocumentTests.MainWarehouse, mp_id));
        }

        [Theory]
        [InlineData("AP_GR", "181000")]
        [InlineData("AP_CP", "171000")]
        public void Purchase_lines_picker_of_a_return_shows_its_unit_column_without_a_lookup_button(string docType, string dpcode)
        {
            NewDatabaseWithAnAppliedPurchaseOfFivePens();

            // The return refers the purchase and opens the picker of its lines (Create Item From).
            Assembly documents = typeof(PxDoc).Assembly;
            // The form and document types are found by name: "frmDoc" or "PxDoc" followed by the
            // type code, for example frmDocAP_CP.
            Type formType = documents.GetType("Elvotor.Garmenix.Document.frmDoc" + docType);
            // TypeOfFormItem is a static property, so it is set with a null target.
            typeof(PxBaseDoc).Assembly.GetType("Elvotor.Base.Document.PxBaseDoc" + docType).GetProperty("TypeOfFormItem").SetValue(null, formType);
            object doc = DocumentTests.NewDocument(() => Activator.CreateInstance(documents.GetType("Elvotor.Garmenix.Document.PxDoc" + docType), 100, new DocParams(dpcode)));
            // Type.EmptyTypes selects the parameterless OpenDoc overload.
            doc.GetType().GetMethod("OpenDoc", Type.EmptyTypes).Invoke(doc, null);
            using (System.Windows.Forms.Form form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Single(f => f.GetType() == formType))
            {
                foreach (string action in new[] { "Edit", "AP_SetValue", "Show_ReceiveItems" })
                    GatedCustomerDocumentTests.Answer(() => formType.GetMethod(action, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                frmDocList picker = (frmDocList)BackofficeTests.Field(form, "fDocList");
                // The unit column's button editor has no buttons, so the assertion checks that no
                // lookup button is offered.
                Assert.Empty(((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)picker.View.Columns["UM_Id"].ColumnEdit).Buttons);
            }
        }

        [Fact]
        public void Sales_invoice_line_begun_by_a_qty_and_escape_then_deleted_from_its_right_click_menu_leaves_line_1_saved()
        {
            this.NewDatabase();
            int bc_id;
            int mp_id = DocumentTests.NewProduct("8850000000661", out bc_id);
            // Sets Selling to 1 on every barcode in the new database.
            Exec("UPDATE MAS_MP_BC SET Selling = 1");
            // Registers frmGetBC as the barcode picker form the sale screen uses.
            PxBaseMas.Product.Barcode.TypeOfFormGetItems = typeof(Elvotor.Garmenix.Master.frmGetBC);
            PxBaseDocAR_HS.TypeOfFormItem = typeof(frmDocAR_HS);
            PxDocAR_HS doc = DocumentTests.NewDocument(() => new PxDocAR_HS(100, new DocParams("241000")));
            doc.OpenDoc();
            using (frmDocAR_HS form = System.Windows.Forms.Application.OpenForms.OfType<frmDocAR_HS>().Single())
            {
                // Line 1 by its barcode and Enter; in the new line 2, 3 typed into Qty and Escape; line 2 right-clicked, Delete Row, Yes.
                DevExpress.XtraGrid.GridControl grid = form.View.GridControl;
                GridStandInTests.TypeIntoNewItemRow(grid, "BCCode", "8850000000661", -1, true);
                GridStandInTests.TypeIntoNewItemRow(grid, "Qty", "3", -1, true, System.Windows.Forms.Keys.Escape);
                GridStandInTests.ClickCell(grid, "Qty", 1, System.Windows.Forms.MouseButtons.Right);
                GatedCustomerDocumentTests.Answer(() => ((DevExpress.XtraBars.BarItem)BackofficeTests.Field(form, "docItemsButtonDelete")).PerformClick());
                Assert.True(form.Save());
            }

            DataTable lines = DocumentTests.LoadItems(doc.DocParam.DetailTableName, doc.DocId, DocTypes.AR_HS);
            Assert.Equal(new[] { mp_id }, lines.Rows.Cast<DataRow>().Select(r => PxConvert.ToInt32(r["MP_Id"])).ToArray());
        }

        [Theory]
        [InlineData("AP_AE", "DOC_AP_AE", "111000")]
        [InlineData("AP_OE", "DOC_AP_OE", "151000")]
        [InlineData("AP_PR", "DOC_AP_PR", "121000")]
        [InlineData("AP_CP", "DOC_AP_AP", "171000")]
        [InlineData("AR_AI", "DOC_AR_AI", "211000")]
        [InlineData("AR_OI", "DOC_AR_OI", "251000")]
        [InlineData("ST_SC", "DOC_ST_ST", "311000")]
        public void Document_window_opens_on_its_document_with_the_number_bound(string docType, string table, string dpcode)
        {
            this.NewDatabase();
            long id = 3001;
            // Only DOC_AP_AP and DOC_ST_ST get a DocType column in the insert below.
            bool typed = table == "DOC_AP_AP" || table == "DOC_ST_ST";
            // The columns a new document of the type starts with: its party is the default one.
            string party = docType.StartsWith("AP") ? ", SP_Id" : docType.StartsWith("AR") ? ", CT_Id" : ", WH_Id";
            // AP types use the default supplier and AR types the default customer. Any other type,
            // here ST_SC, uses the lowest warehouse Id of branch 100.
            int partyId = docType.StartsWith("AP") ? PxBaseMas.Supplier.DefaultSupplierId : docType.StartsWith("AR") ? PxBaseMas.Customer.DefaultCustomerId
                : PxConvert.ToInt32(PxBaseDoc.Data.GetDataTable("SELECT MIN(Id) Id FROM MAS_WH WHERE BH_Id = 100").Rows[0]["Id"]);
            // For AP_CP this builds: INSERT DOC_AP_AP(Id, DocType, DocNo, DocDate, DPCode, BH_Id,
            // DocStatus, SP_Id) VALUES (3001, 'AP_CP', 'D0001', today's date, '171000', 100, 0,
            // the default supplier's id).
            Exec("INSERT " + table + "(Id, " + (typed ? "DocType, " : "") + "DocNo, DocDate, DPCode, BH_Id, DocStatus" + party + ") VALUES (" + id + ", " +
                 (typed ? "'" + docType + "', " : "") + "'D0001', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '" + dpcode + "', 100, 0, " + partyId + ")");

            // The back office opens a document as PxBaseDoc.OpenDoc does: the document read by its
            // id, then the form registered for its type built on it and shown.
            Assembly documents = typeof(PxDoc).Assembly;
            // Calls the document constructor that takes the id, which reads the document from the
            // database.
            object doc = Activator.CreateInstance(documents.GetType("Elvotor.Garmenix.Document.PxDoc" + docType), id);
            Type formType = documents.GetType("Elvotor.Garmenix.Document.frmDoc" + docType);
            using (System.Windows.Forms.Form form = (System.Windows.Forms.Form)Activator.CreateInstance(formType, doc))
            {
                form.Show();
                // Processes pending window messages before the number editor is read.
                System.Windows.Forms.Application.DoEvents();
                DevExpress.XtraEditors.BaseEdit docNo = (DevExpress.XtraEditors.BaseEdit)formType
                    .GetField("te_DocNo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal("D0001", PxConvert.ToString(docNo.EditValue));
                form.Close();
            }
        }

        /// <summary>
        /// An expense document of the default supplier on its branch-number item (Branch No 5): Refresh in
        /// the branch look-up's list keeps that item with its number, and a number can then be set on it.
        /// </summary>
        [Fact]
        public void The_default_suppliers_branch_number_item_stays_in_the_branch_lookup_after_refresh()
        {
            this.NewDatabase();
            // The default supplier on its set-branch item, with the branch number '5' stored in
            // SP_BranchNo.
            Exec("INSERT DOC_AP_AE(Id, DocNo, DocDate, DPCode, BH_Id, DocStatus, SP_Id, SP_BranchId, SP_BranchNo) VALUES (3001, 'D0001', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '111000', 100, 0, "
                + PxBaseMas.Supplier.DefaultSupplierId + ", " + PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem + ", '5')");
            using (frmDocAP_AE form = new frmDocAP_AE(new PxDocAP_AE(3001)))
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                Elvotor.Controls.PxGridLookUpEdit branch = (Elvotor.Controls.PxGridLookUpEdit)BackofficeTests.Field(form, "px_SP_BranchId");
                PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit lookup = (PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit)BackofficeTests.Field(form, "supplierBranchs");

                // The Refresh link of the look-up's list.
                typeof(Elvotor.Controls.RepositoryItemPxGridLookUpEdit).GetMethod("OnRefreshClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(branch.Properties, new object[] { EventArgs.Empty });
                System.Windows.Forms.Application.DoEvents();

                // After the refresh the item is still in the lookup's data and its name carries
                // the stored number 5.
                DataRow item = lookup.GetDataRow(PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem);
                Assert.NotNull(item);
                Assert.Equal("สาขาลำดับที่: 5", PxConvert.ToString(item["TBHName"]));
                // The new number "6" is returned, and the item's name text then carries 6 in place
                // of 5.
                Assert.Equal("6", lookup.SetBranchNoForDefaultSupplierSetBranchItem("6", false));
                Assert.Equal("สาขาลำดับที่: 6", PxConvert.ToString(lookup.GetDataRow(PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem)["TBHName"]));
                form.Close();
            }
        }
    }
}
