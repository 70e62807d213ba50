using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Elvotor.Base.Document;
using Elvotor.Base.POS;
using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The POS jobs the trial (Express, no feature) hides: each test sets the edition or feature
    /// itself, then runs the job through the sale screen and the forms it opens.
    /// </summary>
    [Collection("SqlServer")]
    public class GatedPosTests
    {
        private readonly SqlServerFixture server;

        public GatedPosTests(SqlServerFixture server)
        {
            this.server = server;
        }

        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>Runs the action on the first shown form of the type, once, as a user would.</summary>
        private static void WhenShown<T>(Action<T> action, Func<T, bool> ready = null) where T : Form
        {
            EventHandler idle = null;
            idle = delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (ready == null || ready(f)));
                if (form == null)
                    return;
                Application.Idle -= idle;
                action(form);
            };
            Application.Idle += idle;
        }

        /// <summary>Types the text into the editor's box, as the user's keys do.</summary>
        private static void Type(Control edit, string text)
        {
            Control box = edit.Controls.OfType<TextBoxBase>().FirstOrDefault();
            (box ?? edit).Text = text;
        }

        /// <summary>Types the customer's name and tax id into the invoice customer dialog and confirms.</summary>
        private static void EnterCustomer(frmInvoiceCustomerInfo dialog)
        {
            Control[] edits = dialog.Controls.OfType<DevExpress.XtraEditors.TextEdit>().ToArray();
            edits[0].Text = "Acme Co.";
            edits[5].Text = "0105551234567";
            ((Button)Field(dialog, "sbOK")).PerformClick();
        }

        /// <summary>
        /// Runs the job with the edition and features set; both go back to what they were.
        /// </summary>
        private void Gated(PxLicenseInfo.Editions edition, string features, Action<PxData, PxBasePOS.BaseAbb> job)
        {
            PxLicenseInfo.Editions savedEdition = PxLicenseInfo.ProductEdition.Current;
            string savedProfile = PxFile.File.DatabaseConnection;
            try
            {
                string connection = this.server.NewDatabase();
                SqlServerFixture.SaveConnectionProfile(connection);
                PxData data = PosTests.NewData(connection);
                PxBasePOS.BaseAbb abb = PosTests.LogOn(data);
                PxLicenseInfo.ProductEdition.Set(edition);
                PxLicenseInfo.Features.Set(features);
                job(data, abb);
            }
            finally
            {
                PxLicenseInfo.ProductEdition.Set(savedEdition);
                PxLicenseInfo.Features.Set(string.Empty);
                PxFile.File.DatabaseConnection = savedProfile;
                PxShare.IsPOSApplication = false;
            }
        }

        /// <summary>
        /// Opens the sale screen on the logged-on terminal with the licence given; its start sets
        /// the trial's edition, so the licence comes back after it, as a licensed log-on leaves it.
        /// </summary>
        private static frmPOS OpenScreen(PxLicenseInfo.Editions edition, string features)
        {
            frmPOS pos = new frmPOS();
            PxLicenseInfo.ProductEdition.Set(edition);
            PxLicenseInfo.Features.Set(features);
            pos.Show();
            return pos;
        }

        /// <summary>
        /// Sells the product on the sale screen: the line, then the end of the bill (Enter on an
        /// empty input), where the payment window opens and the payment is made as given.
        /// </summary>
        private static string SellOnScreen(frmPOS pos, DataRow product, Action<frmTranPayment> pay)
        {
            PxBasePOS.BaseAbb screen = (PxBasePOS.BaseAbb)Field(pos, "abb");
            screen.Tran.NewTran();
            screen.Items.NewItem(product);
            string abbNo = screen.Tran.AbbNo;
            WhenShown(pay);
            Call(pos, "EndTran");
            return abbNo;
        }

        /// <summary>The cashier moves to the local cash line and presses Enter: the rest is paid in cash.</summary>
        private static void PayRestInCash(frmTranPayment payment)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(payment, "viewPY");
            DataTable lines = (DataTable)Field(payment, "dtPY");
            view.FocusedRowHandle = lines.Rows.IndexOf((DataRow)Field(payment, "localCashDataRow"));
            Call(payment, "gridPY_EditorKeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Makes a new promotion in the promotion window with one offer of the type: the offer's
        /// product button picks barcode BC1, the edit fills in the rest, then the promotion is saved.
        /// </summary>
        private static void MakePromotion<T>(string offerType, Action<T> edit) where T : Form
        {
            Elvotor.Base.Master.PxBaseMas.Product.Barcode.TypeOfFormGetItems = typeof(Elvotor.Garmenix.Master.frmGetBC);
            using (frmPromo promo = new frmPromo())
            {
                promo.Show();
                ((Button)Field(promo, "sbNewPromotion")).PerformClick();
                Call(promo, "NewOffer", offerType);
                T offer = ((System.Collections.Generic.Dictionary<int, Form>)Field(promo, "editors")).Values.OfType<T>().Single();
                WhenShown<Elvotor.Garmenix.Master.frmGetBC>(pick =>
                {
                    DataTable found = (DataTable)pick.GridView.GridControl.DataSource;
                    pick.GridView.FocusedRowHandle = found.Rows.IndexOf(found.Select("BCCode = 'BC1'")[0]);
                    ((Button)Field(pick, "sbOK")).PerformClick();
                });
                Call(offer, "pxProductList_ProductButtonClick", Field(offer, "pxProductList"), EventArgs.Empty);
                edit(offer);
                ((Button)Field(promo, "sbSave")).PerformClick();
            }
        }

        /// <summary>
        /// A stored promotion (Id 1) with an offer of the type (the Id given), as the promotion window saves them.
        /// </summary>
        private static void StoreOffer(PxData data, int id, string offerType)
        {
            if (Convert.ToInt32(data.Db.GetScalar("SELECT COUNT(*) FROM PX_PROMO WHERE Id = 1")) == 0)
                Assert.Null(data.Db.ExecQuery("INSERT PX_PROMO(Id, PXName) VALUES(1, N'Promotion')"));
            Assert.Null(data.Db.ExecQuery("INSERT PX_PROMO(Id, ParentId, PXType, PXName) VALUES(" + id + ", 1, '" + offerType + "', '" + offerType + "')"));
        }

        /// <summary>Picks the stored offer in the promotion window's tree, as a click does; returns its editor.</summary>
        private static T OpenOffer<T>(frmPromo promo, int id) where T : Form
        {
            TreeView tree = (TreeView)Field(promo, "tvPromo");
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => PxConvert.ToInt32(((DataRow)n.Tag)["Id"]) == id);
            return (T)((System.Collections.Generic.Dictionary<int, Form>)Field(promo, "editors"))[id];
        }

        /// <summary>The sale's line is sold under the promotion of the offer type, at 96.30 (107 less its 10%).</summary>
        private static void AssertSoldUnderPromotion(PxData data, string sale, string offerType)
        {
            string line = " FROM POS_PI WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + sale + "'";
            Assert.Equal(Convert.ToInt32(data.Db.GetScalar("SELECT Id FROM PX_PROMO WHERE PXType = '" + offerType + "'")), Convert.ToInt32(data.Db.GetScalar("SELECT PX_Id" + line)));
            Assert.Equal(96.30m, Convert.ToDecimal(data.Db.GetScalar("SELECT Total" + line)));
        }

        /// <summary>
        /// Takes the bill's one line back as the refund screen does (a refund bill with the line's
        /// quantity negated), pays the money back in cash and ends it; returns its number.
        /// </summary>
        private static string Refund(PxBasePOS.BaseAbb abb, string sale, DataRow product)
        {
            abb.Tran.NewTran("001", sale, 114.49m);
            DataRow item = abb.Items.NewItem(product);
            item["ItemRf"] = 1;
            item["Qty"] = -1m;
            abb.Items.UpdateItemTotal(item);
            abb.Tran.UpdateTotal();
            return PosTests.PayInCashAndEnd(abb, -114.49m, 0m);
        }

        [Fact]
        public void Full_tax_invoice_and_credit_note_are_made_from_bills_through_the_sale_screen()
        {
            Gated(PxLicenseInfo.Editions.Standard, string.Empty, (data, abb) =>
            {
                DataRow soap = PosTests.Product(data, 1, 107m, true);
                // Refunds get their credit note at once.
                Assert.Null(data.Db.ExecQuery("UPDATE ConfigPOS SET CreateCN = 1"));
                PxBasePOS.Config = new PxBasePOS.ConfigPOS(100);

                frmPOS pos = new frmPOS();
                // The sale screen's start sets the trial's edition; the licensed edition comes back here.
                PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.Standard);
                pos.Show();
                PxBasePOS.BaseAbb screen = (PxBasePOS.BaseAbb)Field(pos, "abb");
                string sale = PosTests.Sell(screen, 200m, 85.51m, soap);
                string refund = Refund(screen, sale, soap);
                pos.GetAppearanceLanguage();

                WhenShown<frmFullTaxInvoice>(invoice =>
                {
                    WhenShown<frmInvoiceCustomerInfo>(EnterCustomer);
                    Call(invoice, "rButtonEdit_CreateInvoice_ButtonClick", null, null);
                    invoice.Close();
                });
                ((DevExpress.XtraEditors.SimpleButton)Field(pos, "sb_FullTaxInvoice")).PerformClick();
                DataTable notes = null;
                WhenShown<frmCreditNote>(note =>
                {
                    notes = (DataTable)Field(note, "dtCN");
                    WhenShown<frmInvoiceCustomerInfo>(EnterCustomer);
                    Call(note, "sbEditCustomerInfo_Click", null, null);
                    note.Close();
                });
                ((DevExpress.XtraEditors.SimpleButton)Field(pos, "sb_CreditNote")).PerformClick();
                pos.Dispose();

                string bill = " FROM POS_PT WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + sale + "'";
                Assert.StartsWith("HO-IV", Convert.ToString(data.Db.GetScalar("SELECT IV_DocNo" + bill)));
                Assert.Equal("0105551234567", Convert.ToString(data.Db.GetScalar("SELECT CT_TaxId" + bill)));
                bill = " FROM POS_PT WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + refund + "'";
                Assert.StartsWith("HO-CN", Convert.ToString(data.Db.GetScalar("SELECT CN_DocNo" + bill)));
                Assert.Equal(1, notes.Rows.Count);
                Assert.Equal("0105551234567", Convert.ToString(data.Db.GetScalar("SELECT CT_TaxId" + bill)));
            });
        }

        [Fact]
        public void Foreign_notes_are_taken_at_the_payment_by_the_currency_buttons_set_in_the_back_office()
        {
            Gated(PxLicenseInfo.Editions.Standard, "HasCurrency=True", (data, abb) =>
            {
                DataRow soap = PosTests.Product(data, 1, 107m, true);
                // Button 1 of the POS payment gets the US dollar: dragged from the currency list and saved.
                using (frmPOSReceivePayment_CurrencyButtonIndex buttons = new frmPOSReceivePayment_CurrencyButtonIndex())
                {
                    DataRow usd = Elvotor.Base.Master.PxBaseMas.Currency.Table.Rows.Find("USD");
                    Control button1 = buttons.Controls["sb_Cash1"];
                    Call(buttons, "cBtn_DragDrop", button1, new DragEventArgs(new DataObject(typeof(DataRow).FullName, usd), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
                    Call(buttons, "sbOK_Click", null, EventArgs.Empty);
                }

                frmPOS pos = OpenScreen(PxLicenseInfo.Editions.Standard, "HasCurrency=True");
                string sale = SellOnScreen(pos, soap, payment =>
                {
                    // 3 dollars at the rate of the exchange-rate service (35 baht), the rest in baht.
                    WhenShown<frmDocReceivePayment_CashAmount>(cash =>
                    {
                        ((Control)Field(cash, "te_CurAmount")).Text = "3";
                        ((Button)Field(cash, "sbOK")).PerformClick();
                    }, cash => ((Control)Field(cash, "sbOK")).Visible);
                    ((DevExpress.XtraEditors.SimpleButton)((Control)Field(payment, "panel_Button")).Controls["sb_Cash1"]).PerformClick();
                    PayRestInCash(payment);
                });
                pos.Dispose();

                string bill = " FROM POS_PY WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + sale + "'";
                Assert.Equal(105m, Convert.ToDecimal(data.Db.GetScalar("SELECT PayAmount" + bill + " AND CurFrom = 'USD'")));
                Assert.Equal(3m, Convert.ToDecimal(data.Db.GetScalar("SELECT CurAmount" + bill + " AND CurFrom = 'USD'")));
                Assert.Equal(9.50m, Convert.ToDecimal(data.Db.GetScalar("SELECT PayAmount" + bill + " AND CurFrom = 'THB'")));
            });
        }

        [Fact]
        public void Prepaid_card_sold_on_the_sale_screen_pays_a_sale_and_its_balance_falls()
        {
            Gated(PxLicenseInfo.Editions.Standard, "HasPrepaidCard=True", (data, abb) =>
            {
                DataRow soap = PosTests.Product(data, 1, 107m, true);
                frmPOS pos = OpenScreen(PxLicenseInfo.Editions.Standard, "HasPrepaidCard=True");

                // A new card of 500 baht, sold from the prepaid card group.
                WhenShown<frmPrepaidCard>(card =>
                {
                    ((Control)Field(card, "te_CardNo_New")).Text = "PC-0001";
                    ((Control)Field(card, "te_Amount_New")).Text = "500";
                    ((Button)Field(card, "sbOK_New")).PerformClick();
                });
                Call(pos, "nbi_PrepaidCard_New_LinkPressed", null, null);

                string sale = SellOnScreen(pos, soap, payment =>
                {
                    // The cashier types 100 on the prepaid line and gives the card; the rest in cash.
                    DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(payment, "viewPY");
                    DataTable lines = (DataTable)Field(payment, "dtPY");
                    view.FocusedRowHandle = lines.Rows.IndexOf(lines.Select("PayType = 'P'")[0]);
                    WhenShown<frmPrepaidCard>(card =>
                    {
                        Type((Control)Field(card, "te_CardNo_UseCard"), "PC-0001");
                        Call(card, "te_CardNo_UseCard_Leave", card, EventArgs.Empty);
                        ((Button)Field(card, "sbOK_UseCard")).PerformClick();
                    });
                    DevExpress.XtraEditors.TextEdit amount = new DevExpress.XtraEditors.TextEdit();
                    amount.EditValue = 100m;
                    Call(payment, "rTextEdit_PayAmount_Validating", amount, new System.ComponentModel.CancelEventArgs());
                    PayRestInCash(payment);
                });
                pos.Dispose();

                string bill = " FROM POS_PY WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + sale + "'";
                Assert.Equal(100m, Convert.ToDecimal(data.Db.GetScalar("SELECT PayAmount" + bill + " AND PayType = 'P' AND PrepaidCard_CardNo = 'PC-0001'")));
                long card_id = Convert.ToInt64(data.Db.GetScalar("SELECT Id FROM MAS_PC WHERE CardNo = 'PC-0001'"));
                Assert.Equal(400m, PxBasePOS.PrepaidCard.GetBalance(card_id));
            });
        }

        [Fact]
        public void Prepaid_card_typed_over_the_card_looked_up_is_checked_against_its_own_balance()
        {
            Gated(PxLicenseInfo.Editions.Standard, "HasPrepaidCard=True", (data, abb) =>
            {
                // Two new cards, of 500 and of 50 baht.
                foreach (string[] sold in new[] { new[] { "PC-0001", "500" }, new[] { "PC-0002", "50" } })
                {
                    WhenShown<frmPrepaidCard>(card =>
                    {
                        ((Control)Field(card, "te_CardNo_New")).Text = sold[0];
                        ((Control)Field(card, "te_Amount_New")).Text = sold[1];
                        ((Button)Field(card, "sbOK_New")).PerformClick();
                    });
                    PxBasePOS.PrepaidCard.NewCard();
                }

                // 100 baht to pay on the first card; the cashier types the second card over it and presses F8 at once.
                WhenShown<frmPrepaidCard>(card =>
                {
                    Type((Control)Field(card, "te_CardNo_UseCard"), "PC-0002");
                    Call(card, "frmPrepaidCard_KeyDown", card, new KeyEventArgs(Keys.F8));
                    if (card.Visible)
                        Call(card, "frmPrepaidCard_KeyDown", card, new KeyEventArgs(Keys.Escape));
                });
                decimal amount = 100m;
                string cardNo = "PC-0001";
                Assert.False(PxBasePOS.PrepaidCard.UseCard(ref amount, ref cardNo));
            });
        }

        [Fact]
        public void Quantity_promotion_set_in_the_back_office_applies_in_a_sale_on_the_sale_screen()
        {
            Gated(PxLicenseInfo.Editions.Standard, "HasPromotion=True", (data, abb) =>
            {
                DataRow soap = PosTests.Product(data, 1, 107m, true);
                // A new promotion with a quantity offer (Q0): the product picked, 10% off from 1 piece, saved.
                MakePromotion<frmPromoQ0>("Q0", offer =>
                {
                    // The tier as the tier grid's new row takes it (its defaults, then the typed quantity and discount).
                    DataTable tiers = (DataTable)((DevExpress.XtraGrid.GridControl)Field(offer, "gridControlIC")).DataSource;
                    DataRow tier = tiers.NewRow();
                    tier["PX_Id"] = Field(offer, "px_id");
                    tier["RType"] = 0;
                    tier["ItemId"] = Field(offer, "std_ic_maxId");
                    tier["DType"] = "R";
                    tier["Qty"] = 1;
                    tier["DVal"] = 10;
                    tiers.Rows.Add(tier);
                });

                frmPOS pos = OpenScreen(PxLicenseInfo.Editions.Standard, "HasPromotion=True");
                // At the end of the bill the cashier is offered the promotion and takes it.
                WhenShown<frmPromoSelectOffer>(choice =>
                {
                    ((CheckedListBox)Field(choice, "lb_Items")).SetItemChecked(0, true);
                    ((Button)Field(choice, "sbOK")).PerformClick();
                });
                string sale = SellOnScreen(pos, soap, PayRestInCash);
                pos.Dispose();

                AssertSoldUnderPromotion(data, sale, "Q0");
            });
        }

        [Fact]
        public void Item_discount_promotion_set_in_the_back_office_applies_in_a_sale_on_the_sale_screen()
        {
            Gated(PxLicenseInfo.Editions.Standard, "HasPromotion=True", (data, abb) =>
            {
                DataRow soap = PosTests.Product(data, 1, 107m, true);
                // A new promotion with an item discount offer (WX): the product picked, 10% typed as its discount, saved.
                MakePromotion<frmPromoWX>("WX", offer =>
                {
                    ((DataTable)((Elvotor.Controls.PxProductList)Field(offer, "pxProductList")).DataSource).Rows[0]["DiscountStr"] = "10%";
                });

                frmPOS pos = OpenScreen(PxLicenseInfo.Editions.Standard, "HasPromotion=True");
                string sale = SellOnScreen(pos, soap, PayRestInCash);
                pos.Dispose();

                AssertSoldUnderPromotion(data, sale, "WX");
            });
        }

        [Fact]
        public void Receipt_footer_is_kept_when_only_its_offer_is_renamed_and_its_text_typed_over_is_saved()
        {
            Gated(PxLicenseInfo.Editions.Standard, "HasFootPrint=True", (data, abb) =>
            {
                StoreOffer(data, 2, "FX");
                Assert.Null(data.Db.ExecQuery("INSERT PX_FPRINT(PX_Id, ItemNo, ItemType, Barcode) VALUES(2, 1, 2, 'FX123')"));
                Assert.Null(data.Db.ExecQuery("INSERT PX_FPRINT(PX_Id, ItemNo, ItemType) VALUES(2, 2, 3)"));
                StoreOffer(data, 3, "FX");
                Assert.Null(data.Db.ExecQuery("INSERT PX_FPRINT(PX_Id, ItemNo, ItemType, Text) VALUES(3, 1, 1, N'Thank you')"));
                using (frmPromo promo = new frmPromo(ModuleTypes.FootPrint))
                {
                    promo.Show();
                    OpenOffer<frmPromoFX>(promo, 2);
                    // The offer renamed, as the setting's name box does, and saved: the layout stays.
                    ((DataTable)Field(promo, "dtPROMO")).Rows.Find(2)["PXName"] = "Footer";
                    ((Button)Field(promo, "sbSave")).PerformClick();
                    Assert.Equal(2, Convert.ToInt32(data.Db.GetScalar("SELECT COUNT(*) FROM PX_FPRINT WHERE PX_Id = 2")));

                    // The other footer's stored text line typed over and saved.
                    Control scroll = (Control)Field(OpenOffer<frmPromoFX>(promo, 3), "xtraScrollableControl1");
                    Type(scroll.Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<DevExpress.XtraEditors.MemoEdit>()).Single(), "Come again");
                    ((Button)Field(promo, "sbSave")).PerformClick();
                    Assert.Equal("Come again", Convert.ToString(data.Db.GetScalar("SELECT Text FROM PX_FPRINT WHERE PX_Id = 3 AND ItemNo = 1")));
                }
            });
        }

        [Fact]
        public void Coupon_number_range_edited_in_the_grid_is_saved_with_its_new_end()
        {
            Gated(PxLicenseInfo.Editions.Standard, "HasPromotion=True", (data, abb) =>
            {
                // A coupon offer of 10% off with two number ranges.
                Assert.Null(data.Db.ExecQuery("INSERT PX_CVC(PX_Id, DType, DVal, KeepNumber) VALUES(2, 'R', 10, 1)"));
                Assert.Null(data.Db.ExecQuery("INSERT PX_CVC_NO(PX_Id, S_CVC_No, E_CVC_No) VALUES(2, 'A100', 'A199'), (2, 'B100', 'B199')"));
                StoreOffer(data, 2, "MD");
                using (frmPromo promo = new frmPromo())
                {
                    promo.Show();
                    frmPromoMD coupons = OpenOffer<frmPromoMD>(promo, 2);
                    // The first range's end typed over, as the grid posts the cell.
                    ((DataTable)Field(coupons, "dtCVC_NO")).Select("S_CVC_No = 'A100'")[0]["E_CVC_No"] = "A299";
                    ((Button)Field(promo, "sbSave")).PerformClick();
                }
                Assert.Equal("A299", Convert.ToString(data.Db.GetScalar("SELECT E_CVC_No FROM PX_CVC_NO WHERE PX_Id = 2 AND S_CVC_No = 'A100'")));
                Assert.Equal("B199", Convert.ToString(data.Db.GetScalar("SELECT E_CVC_No FROM PX_CVC_NO WHERE PX_Id = 2 AND S_CVC_No = 'B100'")));
            });
        }

        [Fact]
        public void Quantity_and_value_offers_saving_their_item_list_keep_the_offer_rows_of_another_side()
        {
            Gated(PxLicenseInfo.Editions.Standard, "HasPromotion=True", (data, abb) =>
            {
                string[] types = { "Q0", "Q1", "Q2", "V2" };
                for (int i = 0; i < types.Length; i++)
                {
                    // Each offer lists barcode 1 on its own side (RType 0) and barcode 2 on the other (RType 1).
                    StoreOffer(data, 2 + i, types[i]);
                    Assert.Null(data.Db.ExecQuery("INSERT PX_STD_MP(PX_Id, RType, BC_Id, UseField) VALUES(" + (2 + i) + ", 0, 1, 'BC')"));
                    Assert.Null(data.Db.ExecQuery("INSERT PX_STD_MP(PX_Id, RType, BC_Id, UseField) VALUES(" + (2 + i) + ", 1, 2, 'BC')"));
                }
                using (frmPromo promo = new frmPromo())
                {
                    promo.Show();
                    for (int i = 0; i < types.Length; i++)
                    {
                        // Its one item taken off the list, as the list's Remove does.
                        Form offer = OpenOffer<Form>(promo, 2 + i);
                        Elvotor.Controls.PxProductList list = offer.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(offer)).OfType<Elvotor.Controls.PxProductList>().Single();
                        ((DataTable)list.DataSource).Rows[0].Delete();
                    }
                    ((Button)Field(promo, "sbSave")).PerformClick();
                }
                for (int i = 0; i < types.Length; i++)
                {
                    Assert.Equal(0, Convert.ToInt32(data.Db.GetScalar("SELECT COUNT(*) FROM PX_STD_MP WHERE PX_Id = " + (2 + i) + " AND RType = 0")));
                    Assert.Equal(2, Convert.ToInt32(data.Db.GetScalar("SELECT BC_Id FROM PX_STD_MP WHERE PX_Id = " + (2 + i) + " AND RType = 1")));
                }
            });
        }

        [Fact]
        public void Discount_offer_item_import_keeps_the_offer_rows_of_another_side()
        {
            Gated(PxLicenseInfo.Editions.Standard, "HasPromotion=True", (data, abb) =>
            {
                PosTests.Product(data, 1, 107m, true);
                StoreOffer(data, 2, "WX");
                Assert.Null(data.Db.ExecQuery("INSERT PX_STD_MP(PX_Id, RType, BC_Id, UseField) VALUES(2, 1, 2, 'BC')"));
                // A file of barcode BC1 at 10% off, picked in the import's file dialog.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "elvotor-import-" + Guid.NewGuid().ToString("N") + ".csv");
                System.IO.File.WriteAllText(file, "Barcode,DiscountStr\r\nBC1,10%\r\n");
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                using (frmPromo promo = new frmPromo())
                {
                    promo.Show();
                    frmPromoWX offer = OpenOffer<frmPromoWX>(promo, 2);
                    GatedCrmReportTests.Run(((Button)Field(offer, "btnImportMP")).PerformClick,
                        GatedCrmReportTests.On("frmImportFrom", f => ((Button)Field(f, "sbOK")).PerformClick()),
                        GatedCrmReportTests.On("DialogForm", f =>
                        {
                            f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                            f.AcceptButton.PerformClick();
                        }),
                        GatedCrmReportTests.On("MessageBoxForm", f => f.DialogResult = DialogResult.OK));
                }
                Assert.Equal(1, Convert.ToInt32(data.Db.GetScalar("SELECT BC_Id FROM PX_STD_MP WHERE PX_Id = 2 AND RType = 0")));
                Assert.Equal(2, Convert.ToInt32(data.Db.GetScalar("SELECT BC_Id FROM PX_STD_MP WHERE PX_Id = 2 AND RType = 1")));
            });
        }

        [Fact]
        public void E_journal_written_at_a_sale_is_read_back_in_the_e_journal_viewer()
        {
            Gated(PxLicenseInfo.Editions.Standard, "HasEJournal=True", (data, abb) =>
            {
                DataRow soap = PosTests.Product(data, 1, 107m, true);
                // The day's journal of the terminal, as the log-on opens it with the feature, and
                // the terminal's receipt printer.
                PxBasePOS.ElectronicJournals.Journals journal = new PxBasePOS.ElectronicJournals.Journals(100, "001", DateTime.Today);
                if (System.IO.File.Exists(journal.FilePath))
                    System.IO.File.Delete(journal.FilePath);
                PxBasePOS.EJournal = journal;
                PxBasePOS.Terminal.PosPrinter = new PxBaseDevice.PosPrinter();
                string sale;
                try
                {
                    sale = PosTests.Sell(abb, 200m, 85.51m, soap);
                }
                finally
                {
                    PxBasePOS.EJournal = null;
                }

                // The viewer: all of the day's activity of the branch's terminal, loaded.
                using (frmEJournal viewer = new frmEJournal())
                {
                    viewer.Show();
                    Elvotor.Controls.PxCalendar days = (Elvotor.Controls.PxCalendar)Field(viewer, "pxCalendar1");
                    days.StartDate = DateTime.Today;
                    days.EndDate = DateTime.Today;
                    ((CheckedListBox)Field(viewer, "terminalList")).SetItemChecked(0, true);
                    ((RadioButton)Field(viewer, "rbAllTran")).Checked = true;
                    ((Button)Field(viewer, "sbExecute")).PerformClick();
                    DataTable table = (DataTable)Field(viewer, "table");
                    Assert.Equal(1, table.Rows.Count);
                    Assert.Contains(sale, Convert.ToString(table.Rows[0]["Journal"]));
                    Assert.Contains("114.49", Convert.ToString(table.Rows[0]["Journal"]));
                }
                System.IO.File.Delete(journal.FilePath);
            });
        }
    }
}
