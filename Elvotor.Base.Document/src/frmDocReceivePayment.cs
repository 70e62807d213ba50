/*
 * Records the payments received against one document row in a payment item table that a grid
 * displays. Each cash, card, fee, withholding tax and adjustment handler opens an entry dialog,
 * writes one row into that table, posts the row at once and refreshes the invoice and payment
 * totals at the top. Cheque entry and double clicks on cheque rows go through the cheque windows
 * instead, and the whole table is then reloaded from storage. The receive date and receiver held
 * on the form reach the rows only when OK finds that the rounded totals match, and the full table
 * is then posted once more. Twelve cash buttons map to saved currency slots, and dropping a
 * currency row onto a button reassigns its slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Base.Master;

namespace Elvotor.Base.Document
{
    /// <summary>
    /// Payment dialog for one document row. Each payment is a row in tableXRV, and OK saves only
    /// when the rounded Net of the document equals the rounded sum of PayAmount over all rows.
    /// </summary>
    public class frmDocReceivePayment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Called from the Load handler. The three general passes run first, so the texts assigned
        /// below are the ones left on these controls.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(view);

            lci_InvoiceAmount.Text = Resource.PxResource.SetText_TH_EN("  ยอดตามใบกำกับ  ", "  Invoice Amount  ");
            lci_PaymentAmount.Text = Resource.PxResource.SetText_TH_EN("  ยอดรับชำระ  ", "  Payment Amount  ");

            // The newline followed by a space gives each of these captions a second, blank line.
            sb_CreditCard.Text = Resource.PxResource.SetText_TH_EN("บัตรเครดิต\n ", "Credit Card\n ");
            sb_Cheque.Text = Resource.PxResource.SetText_TH_EN("เช็คธนาคาร\n ", "Cheque\n ");
            sb_Adjustment.Text = Resource.PxResource.SetText_TH_EN("อื่น ๆ ..", "Other..");
            sb_Fee.Text = Resource.PxResource.SetText_TH_EN("ค่าธรรมเนียม\n ", "Fee\n ");
            sb_WithholdingTax.Text = Resource.PxResource.SetText_TH_EN("ภาษีหัก ณ ที่จ่าย\n ", "Withholding Tax\n ");
        }

        /// <summary>
        /// Supplies DocType, which is used both to load the payment table and to stamp every new
        /// row.
        /// </summary>
        private DocParams docParam;
        /// <summary>
        /// The document being paid. Its Net, Id, CT_Id and ST_Id_Rev values are read but never
        /// written here.
        /// </summary>
        private DataRow docRow;
        /// <summary>
        /// Bound to the grid and holds every payment row of the document. Each handler adds or
        /// updates rows in it, and the totals are always summed from it.
        /// </summary>
        private DataTable tableXRV;

        private DateTime revDate;
        /// <summary>
        /// The setter only skips an equal assignment and has no other side effect. It is public, so
        /// the chosen date can be read from outside the form.
        /// </summary>
        public DateTime RevDate
        {
            get { return revDate; }
            set { if (revDate != value) { revDate = value; } }
        }

        private int st_id_rev;
        /// <summary>
        /// Receiver employee id. SetRevInfoText looks up the displayed name from this value.
        /// </summary>
        public int ST_Id_Rev
        {
            get { return st_id_rev; }
            set { if (st_id_rev != value) { st_id_rev = value; } }
        }

        /// <summary>
        /// Filled by InitCashButton with the twelve cash buttons in slot order 1 to 12.
        /// </summary>
        private List<DevExpress.XtraEditors.SimpleButton> cashBtns = new System.Collections.Generic.List<DevExpress.XtraEditors.SimpleButton>();

        /// <summary>
        /// docRow needs Net, Id, CT_Id and ST_Id_Rev columns, because the constructor and the
        /// handlers read all four.
        /// </summary>
        public frmDocReceivePayment(DocParams docParam, System.Data.DataRow docRow)
        {
            // Creates the controls first. InitCashButton looks the cash buttons up by name, so it
            // needs them to exist.
            InitializeComponent();

            this.docParam = docParam;
            this.docRow = docRow;

            RevDate = DateTime.Today;
            // The receiver starts as the one stored on the document and the receive date starts as
            // today. Both can be changed through SetRevInfo.
            ST_Id_Rev = PxConvert.ToInt32(docRow["ST_Id_Rev"]);

            // tableXRV is null until LoadPaymentItems runs, so it must come before UpdateTopAmount
            // and before any button can read the table.
            SetRevInfoText();
            InitCashButton();
            LoadPaymentItems();
            // Replaces the placeholder figures from the designer with the real document Net and
            // payment sum.
            UpdateTopAmount();

            // KeyPreview lets F10 reach the form handler even when a child control has focus.
            AllowDrop = true;
            KeyPreview = true;

            // The grid, delete button, label and form events are wired here. The designer wires
            // the OK, Cancel and payment button clicks.
            view.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(view_CustomDrawCell);
            view.DoubleClick += new EventHandler(view_DoubleClick);
            rDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(rDelete_ButtonClick);
            // Clicking the receive info label does the same thing as pressing F10.
            label_RevInfo.Click += (sender, e) => SetRevInfo();
            // Load runs after the constructor, so the language captions are applied just before
            // the form first appears.
            Load += new EventHandler(frmDocReceivePayment_Load);
            Shown += new EventHandler(frmDocReceivePayment_Shown);
            KeyDown += new KeyEventHandler(frmDocReceivePayment_KeyDown);
        }

        void frmDocReceivePayment_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        void frmDocReceivePayment_Shown(object sender, EventArgs e)
        {
        }

        // กำหนด Shortcut Key บนฟอร์ม
        void frmDocReceivePayment_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is not set, so after SetRevInfo returns the key still goes on to the focused
            // control.
            if (e.KeyCode == Keys.F10)
            {
                SetRevInfo();
            }
        }

        // ต้องการเพิ่ม Display รูป ในช่อง Payment Type จึงต้องวาดเอง
        private void view_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // No other column is drawn here, so every other column keeps the grid's default
            // painting.
            if (e.Column.FieldName == "PayType")
            {
                // The cell value is cast to a byte array and turned into an image, so this branch
                // needs image bytes in the PayType cell.
                Bitmap image = new Bitmap(PxConvert.ByteArrayToImage((byte[])e.CellValue));
                // The display text is kept for drawing beside the icon and then cleared.
                String text = e.DisplayText;
                e.DisplayText = "";

                // Magenta pixels in the icon become transparent.
                image.MakeTransparent(Color.Magenta);
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Rectangle rect = e.Bounds;
                int size;          
                // The icon side is 65 percent of the cell height. For example, a 40-pixel cell
                // gives a 26-pixel icon, and the text starts 28 pixels in.
                size = (int)(rect.Height * 0.65);
                e.Graphics.DrawString(text, new Font(e.Appearance.Font, FontStyle.Regular), Brushes.Black, (float)e.Bounds.X + size + 2, (float)e.Bounds.Y);
                // The icon is drawn at the top left of the cell and scaled to a square of side
                // size, whatever its own proportions.
                e.Graphics.DrawImage(image, e.Bounds.X, e.Bounds.Y, size, size);
                // Marks the cell as handled so the grid does not paint its default content over
                // the custom drawing.
                e.Handled = true;
            }
        }

        // View GridControl - EventHandler - DblClick
        private void view_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates and is converted to grid client coordinates
            // before the hit test.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = view.CalcHitInfo(grid.PointToClient(MousePosition));
            // Double clicks on headers, row indicators or empty space are ignored.
            if (hit.InRowCell)
            {
                // Only cheque rows ('Q') open on double click. The list is reloaded afterwards
                // because the cheque window can change this document's payment items.
                if (PxConvert.ToChar(view.GetRowCellValue(hit.RowHandle, "PayType")) == 'Q')
                {
                    // เปิดหน้าต่าง Cheque
                    PxBaseDoc.Cheque.Receivable.OpenItem(PxConvert.ToInt32(view.GetRowCellValue(hit.RowHandle, "CQ_Id")), true);
                    // โหลดบัญชี
                    LoadPaymentItems();
                    UpdateTopAmount();
                }
            }
        }

        // กดปุ่มลบรายการ
        void rDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // ถามก่อนลบ
            if (Forms.PxForm.ConfirmDelete() == DialogResult.Yes)
            {
                // The delete button always acts on the focused row.
                int rowHandle = view.FocusedRowHandle;
                DataRow row = view.GetDataRow(rowHandle);
                // The row is deleted from storage first. Only when that succeeds is it taken out
                // of the grid and the table, so a failure leaves both unchanged.
                PxErrorMsg error = PxBaseDoc.Data.DeleteDataRow(row);
                if (error != null)
                {
                    error.ShowError();
                }
                else
                {
                    view.DeleteRow(rowHandle);
                    tableXRV.Rows.Remove(row);
                    // Refreshes the payment total so it no longer includes the removed amount.
                    UpdateTopAmount();
                }
            }
        }

        // InitCashButton
        private void InitCashButton()
        {
            // Reads the saved slot assignments for the DOC button type, the same type that
            // SetCashButton saves under.
            DataTable dt = PxBaseMas.Currency.GetDataTableCurrencyButton(PxBaseMas.Currency.CurrencyButtonTypes.DOC);

            // Buttons sb_Cash1 to sb_Cash12 are found by name among the form's direct controls.
            // The loop index is also the slot looked up with Rows.Find, so the currency button
            // table needs a primary key on the slot number.
            for (int i = 1; i <= 12; i++)
            {
                DevExpress.XtraEditors.SimpleButton btn = Controls["sb_Cash" + i.ToString()] as DevExpress.XtraEditors.SimpleButton;
                // The handlers are attached once per button, because InitCashButton runs only from
                // the constructor.
                btn.Click += new EventHandler(cBtn_Click);
                btn.MouseUp += new MouseEventHandler(cBtn_MouseUp);
                btn.DragOver += new DragEventHandler(cBtn_DragOver);
                btn.DragDrop += new DragEventHandler(cBtn_DragDrop);

                // Lets a DataRow be dropped onto the button. cBtn_DragOver and cBtn_DragDrop then
                // decide whether to accept it.
                btn.AllowDrop = true;

                cashBtns.Add(btn);

                DataRow row = dt.Rows.Find(i);
                if (row != null)
                {
                    // save is false so that loading the saved assignments does not write them
                    // straight back.
                    SetCashButton(btn, row, false);
                }
                else
                {
                    // An empty slot keeps a null Tag, so clicking it does nothing.
                    btn.Image = null;
                    btn.Text = string.Empty;
                }
            }
        }

        // Menu Setting Click 
        private void cashButtonSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The slot settings window opens without waiting and uses the same DOC button type.
            frmCurrency_CashButtonSetting form = new frmCurrency_CashButtonSetting(PxBaseMas.Currency.CurrencyButtonTypes.DOC);
            form.Show();
        }

        // ปุ่มเงินสด Click
        private void cBtn_Click(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.SimpleButton).Tag == null)
            {
                return;
            }

            // Tag holds the currency row given to SetCashButton, and its Code is the currency of
            // this cash payment.
            string curFrom = ((sender as DevExpress.XtraEditors.SimpleButton).Tag as System.Data.DataRow)["Code"].ToString();

            // คำนวณหาจำนวนแต้งเริ่มต้น
            decimal amount = Math.Round(PxConvert.ToDecimal(docRow["Net"]), 2);
            // The sum includes every row of the table, whatever its payment type.
            decimal paySummary = Math.Round(GetPaymentSummary(), 2);

            // The existing cash row for this currency is left out of the total because the dialog
            // result replaces its amount. For example, with Net 1000, THB cash 300 and card 500,
            // the total becomes 500 and the suggested balance is 500.
            DataRow[] foundRows = tableXRV.Select("PayType = 'C' AND CurFrom = '" + curFrom + "'");
            // Only the first match is used. This path updates an existing cash row for a currency
            // instead of inserting another one.
            if (foundRows.Length > 0)
            {
                paySummary -= PxConvert.ToDecimal(foundRows[0]["PayAmount"]);
            }

            // If Net is 1000 and the other payments total 1200, the result is -200, and the next
            // line sets it to 0.
            decimal balance = amount - paySummary;
            // When payments already exceed Net, the suggested amount is 0, never negative.
            if (balance < 0) { balance = 0; }

            // เปิดหน้าฟอร์มสำหรับจ่ายเงินสด
            frmDocReceivePayment_CashAmount form = new frmDocReceivePayment_CashAmount(balance, curFrom, "THB", false);
            // The dialog receives the suggested balance, the button's currency as the source and
            // THB as the target.
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                // ตรวจดูว่าถ้ามี เงินสดสกุลเดียวกันอยู่แล้ว
                // ให้ update ยอดรวม แทนการ Insert ใหม่
                foundRows = tableXRV.Select("PayType = 'C' AND CurFrom = '" + curFrom + "'");

                DataRow row;

                if ((foundRows.Length > 0))
                {
                    row = foundRows[0];
                }
                else
                {
                    row = tableXRV.NewRow();
                    // Currencies, rate and image are set only on a new row. An existing row keeps
                    // its first rate and gets only new CurAmount and PayAmount.
                    row["Id"] = PxBaseMas.GetNewId(tableXRV.TableName, "Id");
                    // DocId ties the row to the document. LoadPaymentItems filters on the same Id.
                    row["DocId"] = PxConvert.ToInt64(docRow["Id"]);
                    row["DocType"] = docParam.DocType;

                    row["PayType"] = 'C';
                    // This date is provisional. sbOK_Click overwrites RevDate on every row with
                    // the form's date.
                    row["RevDate"] = DateTime.Today;

                    row["CurFrom"] = form.CurFrom;
                    row["CurTo"] = form.CurTo;
                    row["ExRate"] = form.ExRate;
                    // The image is built from the row, so the type and currency fields are set
                    // before this call.
                    row["PayImage"] = PxBaseDoc.DocReceivePaymentItems.GetPayBitmap(row, 18, 10, 10);
                }

                
                // CurAmount is in the payment currency. PayAmount is in baht, and
                // GetPaymentSummary adds up PayAmount.
                row["CurAmount"] = form.CurAmount;
                row["PayAmount"] = form.PayAmount;

                // Only a row from NewRow is still Detached, and it must be in the table before it
                // is posted.
                if (row.RowState == DataRowState.Detached)
                {
                    tableXRV.Rows.Add(row);
                }

                // Each payment is posted at once. On failure the method returns before
                // AcceptChanges and before the totals are refreshed.
                PxErrorMsg error = PxBaseDoc.Data.PostDataRow(row);
                if (error != null)
                {
                    error.ShowError();
                    return;
                }
                else
                {
                    // After a successful post the row is marked Unchanged, matching what was
                    // stored.
                    row.AcceptChanges();
                }

                // Runs only after a successful post.
                UpdateTopAmount();
            }
        }

        // ปุ่มเงินสด Mouse Up
        private void cBtn_MouseUp(object sender, MouseEventArgs e)
        {
        }

        // ปุ่มเงินสด Drag Over
        private void cBtn_DragOver(object sender, DragEventArgs e)
        {
            // แสดงไอคอน Link เพื่อบ่งบอกว่ากำลังจะ Link ปุ่มเงินสดกับเงินสดสกุลไหน
            if (e.Data.GetDataPresent(typeof(System.Data.DataRow)))
            {
                // Only a DataRow payload shows the link cursor.
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        // ปุ่มเงินสด Drag Drop
        private void cBtn_DragDrop(object sender, DragEventArgs e)
        {
            // Ignores drops whose data is not a DataRow, the same test that cBtn_DragOver applies.
            if (!e.Data.GetDataPresent(typeof(System.Data.DataRow)))
            {
                return;
            }

            // กำหนดปุ่มด้วยสกุลเงินที่ลากมาวาง
            DataRow row = (DataRow)e.Data.GetData(typeof(System.Data.DataRow));
            // save is true, so a dropped currency also updates the stored slot assignment.
            SetCashButton(sender as DevExpress.XtraEditors.SimpleButton, row, true);
        }

        // กำหนดปุ่ม
        private void SetCashButton(DevExpress.XtraEditors.SimpleButton btn, System.Data.DataRow row, bool save)
        {
            // หาตัวอักษร Symbol
            String text = row["Symbol"].ToString();
            // An empty symbol becomes a single space, so the symbol bitmap is still built from a
            // one-space string.
            if (text == string.Empty)
            {
                text = " ";
            }

            // หา Image ต้นทาง
            Image image = null;
            // When the currency has no image, only the symbol is drawn.
            if (row["Image"] != System.DBNull.Value)
            {
                image = PxConvert.ByteArrayToImage((byte[])row["Image"]);
            }

            // สร้าง Image ที่เราต้องการ และ Cache เข้าไปในปุ่ม
            Bitmap bmImg = image != null ? new Bitmap(image) : null;
            Bitmap bmSymbol = new Bitmap(PxGraphics.CreateBitmapFromText(text, 34));

            Bitmap bm;
            Graphics g;

            // The cached button image is 2 pixels narrower and half as tall as the button, so
            // 141x80 gives 139x40. The flag goes at (4,1) and the symbol is centred from y 10.
            bm = new Bitmap(btn.Size.Width - 2, btn.Size.Height / 2);
            // Draws the flag and the symbol onto the cached bitmap.
            g = Graphics.FromImage(bm);
            if (bmImg != null)
            {
                // The flag is drawn at its own pixel size, and any part past the bitmap edge is
                // cut off.
                g.DrawImageUnscaled(bmImg, 4, 1);
            }
            // Centres the symbol horizontally. A 39-pixel-wide symbol on the 139-pixel bitmap
            // starts at x 50.
            g.DrawImageUnscaled(bmSymbol, (bm.Width - bmSymbol.Width) / 2, 10);

            // Tag is what cBtn_Click reads to find the currency.
            btn.Tag = row;
            btn.Image = bm;
            // The caption is the currency code on the first line and TCurName on the second.
            btn.Text = row["Code"].ToString() + "\n" + row["TCurName"].ToString();
            // Repaints the button at once with the new image and caption.
            btn.Update();

            if (save)
            {
                // The slot number comes from the button name, so "sb_Cash7" saves as slot 7.
                // Renaming a button breaks the saved slot mapping.
                int n = PxConvert.ToInt32(btn.Name.Replace("sb_Cash", ""));
                // Saved under the DOC type with the same slot number that InitCashButton passes to
                // Rows.Find.
                PxBaseMas.Currency.SaveCurrencyButton(PxBaseMas.Currency.CurrencyButtonTypes.DOC, n, row["Code"].ToString());
            }
        }

        // ปุ่มบัตรเครดิต Click
        private void sb_CreditCard_Click(object sender, EventArgs e)
        {
            // คำนวณหาจำนวนแต้งเริ่มต้น
            decimal amount = Math.Round(PxConvert.ToDecimal(docRow["Net"]), 2);
            // The balance counts every payment row, including fees, tax and adjustments. It is
            // clamped at 0 like cash.
            decimal paySummary = Math.Round(GetPaymentSummary(), 2);

            decimal balance = amount - paySummary;
            if (balance < 0) { balance = 0; }

            // เปิดหน้าฟอร์มสำหรับบัตรเครดิต
            frmGetCR_Info form = new frmGetCR_Info(balance, true);
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                // เก็บผลลง Row

                DataRow row = tableXRV.NewRow();
                row["Id"] = PxBaseMas.GetNewId(tableXRV.TableName, "Id");
                row["DocId"] = PxConvert.ToInt64(docRow["Id"]);
                row["DocType"] = docParam.DocType;

                // Every card payment gets its own new 'D' row with no currency conversion, so
                // CurAmount equals PayAmount.
                row["PayType"] = 'D';
                row["RevDate"] = DateTime.Today;

                // The card details come from the dialog's results.
                row["CR_Id"] = form.CR_Id;
                row["CR_No"] = form.CR_No;
                row["CR_Hn"] = form.CR_Hn;

                // The description is built from the row, so the card fields are filled in before
                // this call.
                row["Description"] = PxBaseDoc.DocReceivePaymentItems.GetDescription(row);
                row["CurAmount"] = form.Amount;
                row["PayAmount"] = form.Amount;
                row["PayImage"] = PxBaseDoc.DocReceivePaymentItems.GetPayBitmap(row, 18, 10, 10);

                // The row is added to the table before it is posted, as in the cash path.
                tableXRV.Rows.Add(row);

                PxErrorMsg error = PxBaseDoc.Data.PostDataRow(row);
                if (error != null)
                {
                    error.ShowError();
                    return;
                }
                else
                {
                    row.AcceptChanges();
                }

                UpdateTopAmount();
            }
        }

        // ปุ่มเช็ค Click
        private void sb_Cheque_Click(object sender, EventArgs e)
        {
            // The cheque dialog is limited to the document's CT_Id.
            int ct_Id = PxConvert.ToInt32(docRow["CT_Id"]);

            // The dialog is limited to the document's CT_Id, and on OK it returns the chosen
            // cheque row in form.Row.
            frmDocReceivePayment_Cheque form = new frmDocReceivePayment_Cheque(ct_Id);
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK) 
            {
                return;
            }

            // The cheque window is built on the chosen row, and its payment document lines are
            // read from it.
            frmCheque_CQR frm = new frmCheque_CQR(form.Row);

            // Only this document's line is passed on. If the chosen cheque does not cover this
            // document, the method returns without reloading the list.
            DataTable dt = frm.GetPaymentDocDataTable();
            // If the cheque has no document lines, the filter is skipped and the window is shown
            // or saved as it is.
            if (dt.Rows.Count > 0)
            {
                long docId = PxConvert.ToInt64(docRow["Id"]);
                string docType = docParam.DocType;

                // Selects the line whose Id and DocType match this document.
                DataRow[] result = dt.Select("Id = " + docId + " AND DocType = '" + docType + "'");
                if (result.Length == 0)
                {
                    return;
                }

                // Only the matching line is added as a cheque item.
                frm.AddChequeItems(result);
            }

            // ถ้าเป็นการเพิ่ม ให้เปิดหน้าต่าง
            if (form.Row.RowState == DataRowState.Added)
            {
                // ให้ผู้ใช้ยอมรับการแก้ไข
                frm.ShowDialog();
            }
            else
            {
                // ไม่ต้องการ Accept ให้บันทึกเลย
                frm.Save();
            }
            // โหลดบัญชี
            LoadPaymentItems();
            // Cheque items are saved by the cheque window, not added to tableXRV, so the table is
            // reloaded to show them.
            UpdateTopAmount();
        }

        // ปุ่มอื่น ๆ Click
        private void sb_Adjustment_Click(object sender, EventArgs e)
        {
            // Adjustments always start at 0 in THB to THB.
            decimal number = 0;

            // The adjustment amount is entered first, then a remark.
            frmDocReceivePayment_CashAmount form = new frmDocReceivePayment_CashAmount(number, "THB", "THB", false);
            form.ShowDialog();

            if (form.DialogResult == DialogResult.OK)
            {
                // Text Editor
                frmGetText frmText = new frmGetText(Resource.PxResource.GetStringControls("Remark"), Resource.PxResource.SetText_TH_EN("ป้อนข้อความหมายเหตุ", "Enter remark text"), "");
                // Cancelling the remark prompt discards the amount just entered, and nothing is
                // posted.
                frmText.ShowDialog();

                if (frmText.DialogResult != DialogResult.OK)
                {
                    return;
                }

                DataRow row;

                // There is only one adjustment row ('J'). Remark and Description are set only when
                // it is created, so a later adjustment replaces the amount but keeps the first
                // remark, even though a remark is asked for again.
                DataRow[] foundRows = tableXRV.Select("PayType = 'J'");

                if ((foundRows.Length > 0))
                {
                    row = foundRows[0];
                }
                else
                {
                    row = tableXRV.NewRow();
                    row["Id"] = PxBaseMas.GetNewId(tableXRV.TableName, "Id");
                    row["DocId"] = PxConvert.ToInt64(docRow["Id"]);
                    row["DocType"] = docParam.DocType;

                    row["PayType"] = 'J';
                    row["RevDate"] = DateTime.Today;

                    row["CurFrom"] = form.CurFrom;
                    row["CurTo"] = form.CurTo;
                    row["ExRate"] = form.ExRate;
                    row["PayImage"] = PxBaseDoc.DocReceivePaymentItems.GetPayBitmap(row, 18, 10, 10);
                    row["Remark"] = frmText.TextEditValue;
                    row["Description"] = PxBaseDoc.DocReceivePaymentItems.GetDescription(row);
                }

                row["CurAmount"] = form.CurAmount;
                // The adjustment's PayAmount counts toward the total that OK compares with Net.
                row["PayAmount"] = form.PayAmount;

                if (row.RowState == DataRowState.Detached)
                {
                    tableXRV.Rows.Add(row);
                }

                PxErrorMsg error = PxBaseDoc.Data.PostDataRow(row);
                if (error != null)
                {
                    error.ShowError();
                    return;
                }
                else
                {
                    row.AcceptChanges();
                }

                UpdateTopAmount();
            }
        }

        // ปุ่มค่าธรรมเนียม Click
        private void sb_Fee_Click(object sender, EventArgs e)
        {
            // The fee entry also starts at 0 in THB to THB, not at the remaining balance.
            decimal number = 0;

            frmDocReceivePayment_CashAmount form = new frmDocReceivePayment_CashAmount(number, "THB", "THB", false);
            form.ShowDialog();

            if (form.DialogResult == DialogResult.OK)
            {
                DataRow row;

                // There is only one fee row ('F'). A new entry replaces its amount rather than
                // adding to it.
                DataRow[] foundRows = tableXRV.Select("PayType = 'F'");

                if ((foundRows.Length > 0))
                {
                    row = foundRows[0];
                }
                else
                {
                    row = tableXRV.NewRow();
                    row["Id"] = PxBaseMas.GetNewId(tableXRV.TableName, "Id");
                    row["DocId"] = PxConvert.ToInt64(docRow["Id"]);
                    row["DocType"] = docParam.DocType;

                    row["PayType"] = 'F';
                    row["RevDate"] = DateTime.Today;

                    row["CurFrom"] = form.CurFrom;
                    row["CurTo"] = form.CurTo;
                    row["ExRate"] = form.ExRate;
                    row["PayImage"] = PxBaseDoc.DocReceivePaymentItems.GetPayBitmap(row, 18, 10, 10);
                    row["Description"] = PxBaseDoc.DocReceivePaymentItems.GetDescription(row);
                }

                row["CurAmount"] = form.CurAmount;
                // The fee's PayAmount counts toward the total compared with Net, the same as money
                // received.
                row["PayAmount"] = form.PayAmount;

                if (row.RowState == DataRowState.Detached)
                {
                    tableXRV.Rows.Add(row);
                }

                PxErrorMsg error = PxBaseDoc.Data.PostDataRow(row);
                if (error != null)
                {
                    error.ShowError();
                    return;
                }
                else
                {
                    row.AcceptChanges();
                }

                UpdateTopAmount();
            }
        }

        // ปุ่ม ภาษีหัก ณ ที่จ่าย Click
        private void sb_WithholdingTax_Click(object sender, EventArgs e)
        {
            // Withholding tax is entered from 0 in THB, independent of the balance.
            decimal number = 0;

            frmDocReceivePayment_CashAmount form = new frmDocReceivePayment_CashAmount(number, "THB", "THB", false);
            form.ShowDialog();

            if (form.DialogResult == DialogResult.OK)
            {
                DataRow row;

                // There is only one withholding tax row ('T'). A new entry replaces its amount
                // rather than adding to it.
                DataRow[] foundRows = tableXRV.Select("PayType = 'T'");

                if ((foundRows.Length > 0))
                {
                    row = foundRows[0];
                }
                else
                {
                    row = tableXRV.NewRow();
                    row["Id"] = PxBaseMas.GetNewId(tableXRV.TableName, "Id");
                    row["DocId"] = PxConvert.ToInt64(docRow["Id"]);
                    row["DocType"] = docParam.DocType;

                    row["PayType"] = 'T';
                    row["RevDate"] = DateTime.Today;

                    row["CurFrom"] = form.CurFrom;
                    row["CurTo"] = form.CurTo;
                    row["ExRate"] = form.ExRate;
                    row["PayImage"] = PxBaseDoc.DocReceivePaymentItems.GetPayBitmap(row, 18, 10, 10);
                    row["Description"] = PxBaseDoc.DocReceivePaymentItems.GetDescription(row);
                }

                row["CurAmount"] = form.CurAmount;
                // The tax amount is counted in the payment total in the same way as cash and card.
                row["PayAmount"] = form.PayAmount;

                if (row.RowState == DataRowState.Detached)
                {
                    tableXRV.Rows.Add(row);
                }

                PxErrorMsg error = PxBaseDoc.Data.PostDataRow(row);
                if (error != null)
                {
                    error.ShowError();
                    return;
                }
                else
                {
                    row.AcceptChanges();
                }

                UpdateTopAmount();
            }
        }

        // SetRevInfo
        private void SetRevInfo()
        {
            // This only changes the form's date and receiver. They reach the payment rows in
            // sbOK_Click.
            DateTime oldDate = this.RevDate;

            // The dialog opens on the current receiver and date.
            frmDocReceivePayment_RevInfo form = new frmDocReceivePayment_RevInfo(this.ST_Id_Rev, oldDate);
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                RevDate = form.RevDate;
                // The dialog's receiver value is converted to an int before it is stored.
                ST_Id_Rev = PxConvert.ToInt32(form.ST_Id_Rev);
                // Rebuilds the label so it shows the new receiver and date.
                SetRevInfoText();
            }
        }

        // SetRevInfoText
        private void SetRevInfoText()
        {
            // Returns null when no employee has this id, and then the receiver part of the label
            // is left out.
            DataRow foundRow = PxBaseMas.Employee.GetDataRow(ST_Id_Rev);
            string emp = String.Empty;
            if (foundRow != null)
            {
                // The name column is chosen by the resource Prefix joined to FullName, so the
                // language in use decides which name column is read.
                emp = Resource.PxResource.SetText_TH_EN("ผู้รับเงิน: ", "Received By: ") + PxConvert.ToString(foundRow[Resource.PxResource.Prefix + "FullName"]) + "    ";
            }
            // When no employee is found, only the date part is shown. Trim drops the trailing
            // separator spaces of the receiver part.
            label_RevInfo.Text = (emp + Resource.PxResource.SetText_TH_EN("วันที่รับเงิน: ", "Received Date: ") + revDate.ToString("dd MMM yyyy")).Trim();
        }

        // LoadPaymentItems
        private void LoadPaymentItems()
        {
            // The focused row is kept across the reload only if that handle still points at a data
            // row, for example when the list has not shrunk.
            int rowHandle = view.FocusedRowHandle;

            // Grid updates are held back while the data source is swapped, and the grid refreshes
            // once at EndDataUpdate.
            view.BeginDataUpdate();
            // The table is replaced, not refilled, so any DataRow taken from the old table no
            // longer belongs to tableXRV.
            tableXRV = PxBaseDoc.DocReceivePaymentItems.GetDataTable(docParam.DocType, PxConvert.ToInt64(docRow["Id"]), true);
            grid.DataSource = tableXRV;
            view.EndDataUpdate();

            if (view.IsDataRow(rowHandle))
            {
                // Restores the focus that was held before the reload.
                view.FocusedRowHandle = rowHandle;
            }
        }

        // GetPaymentSummary
        private decimal GetPaymentSummary()
        {
            // An empty table sums to 0.
            decimal paySummary = 0;
            foreach (DataRow row in tableXRV.Rows)
            {
                // Sums PayAmount, the baht amount, not CurAmount.
                paySummary += PxConvert.ToDecimal(row["PayAmount"]);
            }

            return paySummary;
        }

        // UpdateTopAmount
        private void UpdateTopAmount()
        {
            // Both figures are rounded to 2 decimals, the same way as the check in sbOK_Click, so
            // the display matches what is compared.
            te_Net.Text = Math.Round(PxConvert.ToDecimal(docRow["Net"]), 2).ToString("#,##0.00  ");
            // Both boxes use the same format, so the two figures line up for comparison.
            te_Pay.Text = Math.Round(GetPaymentSummary(), 2).ToString("#,##0.00  ");
        }

        // Click ตกลง
        private void sbOK_Click(object sender, EventArgs e)
        {
            // ตรวจดูว่า ยอดรวม ตรงกัน หรือไม่
            decimal amount = Math.Round(PxConvert.ToDecimal(docRow["Net"]), 2);
            // Both sides are rounded first, so a Net of 1000.004 matches payments of 1000.00.
            decimal paySummary = Math.Round(GetPaymentSummary(), 2);

            // A mismatch in either direction, overpaid or underpaid, blocks OK.
            if (amount != paySummary)
            {
                string info = Resource.PxResource.SetText_TH_EN("ยอดชำระไม่ตรงตามยอดจำนวนเงินในเอกสาร!", "Summary of Payment is not equal with Total of Invoice amount!");
                // Shows a warning titled with the application name, and the dialog stays open for
                // more changes.
                System.Windows.Forms.MessageBox.Show(info, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // นำค่า RevDate มาใส่
            foreach (DataRow row in tableXRV.Rows)
            {
                // The form's date and receiver are written into every row only here. Until OK,
                // rows carry today's date.
                row["RevDate"] = RevDate;
                row["ST_Id_Rev"] = ST_Id_Rev;
            }

            // The whole table is posted again. On failure the dialog stays open and DialogResult
            // is not set.
            PxErrorMsg error = PxBaseDoc.Data.PostDataTable(tableXRV);
            if (error != null)
            {
                error.ShowError();
                return;
            }

            // The OK result is set only after the table has posted without error.
            DialogResult = DialogResult.OK;
            Close();
        }

        // Click ปิด
        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Rows already posted by the payment buttons remain stored. Cancel only skips writing
            // the date and receiver to the rows and the final post.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocReceivePayment));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label_RevInfo = new DevExpress.XtraEditors.LabelControl();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grid = new CustomGrid.PxGridControl();
            this.view = new CustomGrid.PxGridView();
            this.gridColumn_PayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn_CurAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ExRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_Remove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.sb_Cash1 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash2 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash3 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash4 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash5 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash11 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash10 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash9 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash8 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash7 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_CreditCard = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cheque = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash12 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash6 = new DevExpress.XtraEditors.SimpleButton();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.te_Pay = new DevExpress.XtraEditors.TextEdit();
            this.te_Net = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_InvoiceAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_PaymentAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_WithholdingTax = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Fee = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Adjustment = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Pay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_InvoiceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaymentAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label_RevInfo);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 661);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(898, 57);
            this.panelControl1.TabIndex = 16;
            // 
            // label_RevInfo
            // 
            this.label_RevInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.label_RevInfo.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.label_RevInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_RevInfo.Location = new System.Drawing.Point(13, 19);
            this.label_RevInfo.Name = "label_RevInfo";
            this.label_RevInfo.Size = new System.Drawing.Size(161, 19);
            this.label_RevInfo.TabIndex = 9;
            this.label_RevInfo.Text = "ชำระวันที่: 25 สค. 2014";
            this.label_RevInfo.ToolTip = "Press F10 to set this";
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(706, 6);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(89, 38);
            this.sbOK.TabIndex = 8;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new System.Drawing.Point(801, 6);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(84, 38);
            this.sbCancel.TabIndex = 7;
            this.sbCancel.Tag = "%Close";
            this.sbCancel.Text = "ปิด";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // grid
            // 
            this.grid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grid.Location = new System.Drawing.Point(13, 285);
            this.grid.MainView = this.view;
            this.grid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rDelete,
            this.repositoryItemMemoEdit1,
            this.repositoryItemPictureEdit1});
            this.grid.Size = new System.Drawing.Size(729, 366);
            this.grid.TabIndex = 14;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view});
            // 
            // view
            // 
            this.view.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.view.Appearance.EvenRow.Options.UseBackColor = true;
            this.view.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.view.Appearance.FocusedRow.Options.UseBackColor = true;
            this.view.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.view.Appearance.HeaderPanel.Options.UseFont = true;
            this.view.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.view.Appearance.HorzLine.Options.UseBackColor = true;
            this.view.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.view.Appearance.Row.Options.UseFont = true;
            this.view.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.view.Appearance.VertLine.Options.UseBackColor = true;
            this.view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PayType,
            this.gridColumn2,
            this.gridColumn_CurAmount,
            this.gridColumn_ExRate,
            this.gridColumn_PayAmount,
            this.gridColumn_Description,
            this.gridColumn_Remove});
            this.view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.view.GridControl = this.grid;
            this.view.IndicatorWidth = 32;
            this.view.Name = "view";
            this.view.NewItemRowActAsBarButton = false;
            this.view.NumberRowIndicator = true;
            this.view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.view.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.view.OptionsMenu.EnableColumnMenu = false;
            this.view.OptionsMenu.EnableFooterMenu = false;
            this.view.OptionsMenu.EnableGroupPanelMenu = false;
            this.view.OptionsNavigation.AutoFocusNewRow = true;
            this.view.OptionsNavigation.EnterMoveNextColumn = true;
            this.view.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view.OptionsSelection.InvertSelection = true;
            this.view.OptionsSelection.MultiSelect = true;
            this.view.OptionsView.AutoCalcPreviewLineCount = true;
            this.view.OptionsView.EnableAppearanceEvenRow = true;
            this.view.OptionsView.EnableAppearanceOddRow = true;
            this.view.OptionsView.RowAutoHeight = true;
            this.view.OptionsView.ShowGroupPanel = false;
            this.view.RowHeight = 40;
            this.view.RowSeparatorHeight = 3;
            // 
            // gridColumn_PayType
            // 
            this.gridColumn_PayType.Caption = "PayType";
            this.gridColumn_PayType.FieldName = "PayType";
            this.gridColumn_PayType.Name = "gridColumn_PayType";
            this.gridColumn_PayType.OptionsColumn.AllowEdit = false;
            this.gridColumn_PayType.OptionsColumn.AllowFocus = false;
            this.gridColumn_PayType.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_PayType.OptionsColumn.AllowMove = false;
            this.gridColumn_PayType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_PayType.OptionsColumn.FixedWidth = true;
            this.gridColumn_PayType.OptionsColumn.ReadOnly = true;
            this.gridColumn_PayType.OptionsColumn.ShowCaption = false;
            this.gridColumn_PayType.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_PayType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_PayType.OptionsFilter.AllowFilter = false;
            this.gridColumn_PayType.Tag = "%MPCode";
            this.gridColumn_PayType.Width = 108;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "PayImage";
            this.gridColumn2.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn2.FieldName = "PayImage";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.ShowCaption = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 108;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            // 
            // gridColumn_CurAmount
            // 
            this.gridColumn_CurAmount.Caption = "จำนวนเงินรับ";
            this.gridColumn_CurAmount.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_CurAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_CurAmount.FieldName = "CurAmount";
            this.gridColumn_CurAmount.Name = "gridColumn_CurAmount";
            this.gridColumn_CurAmount.OptionsColumn.AllowEdit = false;
            this.gridColumn_CurAmount.OptionsColumn.AllowFocus = false;
            this.gridColumn_CurAmount.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_CurAmount.OptionsColumn.AllowMove = false;
            this.gridColumn_CurAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_CurAmount.OptionsColumn.FixedWidth = true;
            this.gridColumn_CurAmount.OptionsColumn.ReadOnly = true;
            this.gridColumn_CurAmount.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CurAmount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CurAmount.OptionsFilter.AllowFilter = false;
            this.gridColumn_CurAmount.Tag = "%ReceiveAmount";
            this.gridColumn_CurAmount.Visible = true;
            this.gridColumn_CurAmount.VisibleIndex = 1;
            this.gridColumn_CurAmount.Width = 97;
            // 
            // gridColumn_ExRate
            // 
            this.gridColumn_ExRate.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_ExRate.Caption = "อัตราแลกเปลี่ยน";
            this.gridColumn_ExRate.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_ExRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_ExRate.FieldName = "ExRate";
            this.gridColumn_ExRate.Name = "gridColumn_ExRate";
            this.gridColumn_ExRate.OptionsColumn.AllowEdit = false;
            this.gridColumn_ExRate.OptionsColumn.AllowFocus = false;
            this.gridColumn_ExRate.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_ExRate.OptionsColumn.AllowMove = false;
            this.gridColumn_ExRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_ExRate.OptionsColumn.FixedWidth = true;
            this.gridColumn_ExRate.OptionsColumn.ReadOnly = true;
            this.gridColumn_ExRate.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_ExRate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ExRate.OptionsFilter.AllowFilter = false;
            this.gridColumn_ExRate.Tag = "%ExchangeRate";
            this.gridColumn_ExRate.Visible = true;
            this.gridColumn_ExRate.VisibleIndex = 2;
            this.gridColumn_ExRate.Width = 94;
            // 
            // gridColumn_PayAmount
            // 
            this.gridColumn_PayAmount.Caption = "จำนวนเงิน (บาท)";
            this.gridColumn_PayAmount.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_PayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_PayAmount.FieldName = "PayAmount";
            this.gridColumn_PayAmount.Name = "gridColumn_PayAmount";
            this.gridColumn_PayAmount.OptionsColumn.AllowEdit = false;
            this.gridColumn_PayAmount.OptionsColumn.AllowFocus = false;
            this.gridColumn_PayAmount.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_PayAmount.OptionsColumn.AllowMove = false;
            this.gridColumn_PayAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_PayAmount.OptionsColumn.FixedWidth = true;
            this.gridColumn_PayAmount.OptionsColumn.ReadOnly = true;
            this.gridColumn_PayAmount.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_PayAmount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_PayAmount.OptionsFilter.AllowFilter = false;
            this.gridColumn_PayAmount.Tag = "%Amount(Baht)";
            this.gridColumn_PayAmount.Visible = true;
            this.gridColumn_PayAmount.VisibleIndex = 3;
            this.gridColumn_PayAmount.Width = 105;
            // 
            // gridColumn_Description
            // 
            this.gridColumn_Description.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridColumn_Description.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Description.Caption = "รายละเอียด";
            this.gridColumn_Description.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn_Description.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_Description.FieldName = "Description";
            this.gridColumn_Description.Name = "gridColumn_Description";
            this.gridColumn_Description.OptionsColumn.AllowEdit = false;
            this.gridColumn_Description.OptionsColumn.AllowFocus = false;
            this.gridColumn_Description.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_Description.OptionsColumn.AllowMove = false;
            this.gridColumn_Description.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_Description.OptionsColumn.ReadOnly = true;
            this.gridColumn_Description.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_Description.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Description.OptionsFilter.AllowFilter = false;
            this.gridColumn_Description.Tag = "%Description";
            this.gridColumn_Description.Visible = true;
            this.gridColumn_Description.VisibleIndex = 4;
            this.gridColumn_Description.Width = 230;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.WordWrap = false;
            // 
            // gridColumn_Remove
            // 
            this.gridColumn_Remove.Caption = "Remove";
            this.gridColumn_Remove.ColumnEdit = this.rDelete;
            this.gridColumn_Remove.Name = "gridColumn_Remove";
            this.gridColumn_Remove.OptionsColumn.ShowCaption = false;
            this.gridColumn_Remove.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Remove.OptionsFilter.AllowFilter = false;
            this.gridColumn_Remove.Visible = true;
            this.gridColumn_Remove.VisibleIndex = 5;
            this.gridColumn_Remove.Width = 54;
            // 
            // rDelete
            // 
            this.rDelete.AutoHeight = false;
            this.rDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Remove", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "%Remove", null, true)});
            this.rDelete.Name = "rDelete";
            this.rDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // sb_Cash1
            // 
            this.sb_Cash1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash1.Appearance.Options.UseFont = true;
            this.sb_Cash1.Appearance.Options.UseTextOptions = true;
            this.sb_Cash1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash1.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash1.Image")));
            this.sb_Cash1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash1.Location = new System.Drawing.Point(13, 109);
            this.sb_Cash1.Name = "sb_Cash1";
            this.sb_Cash1.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash1.TabIndex = 0;
            this.sb_Cash1.Text = "Jane \r\nSample is very good";
            // 
            // sb_Cash2
            // 
            this.sb_Cash2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash2.Appearance.Options.UseFont = true;
            this.sb_Cash2.Appearance.Options.UseTextOptions = true;
            this.sb_Cash2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash2.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash2.Image")));
            this.sb_Cash2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash2.Location = new System.Drawing.Point(160, 109);
            this.sb_Cash2.Name = "sb_Cash2";
            this.sb_Cash2.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash2.TabIndex = 1;
            this.sb_Cash2.Text = "Jane \r\nSample is very good";
            // 
            // sb_Cash3
            // 
            this.sb_Cash3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash3.Appearance.Options.UseFont = true;
            this.sb_Cash3.Appearance.Options.UseTextOptions = true;
            this.sb_Cash3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash3.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash3.Image")));
            this.sb_Cash3.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash3.Location = new System.Drawing.Point(307, 109);
            this.sb_Cash3.Name = "sb_Cash3";
            this.sb_Cash3.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash3.TabIndex = 2;
            this.sb_Cash3.Text = "Jane \r\nSample is very good";
            // 
            // sb_Cash4
            // 
            this.sb_Cash4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash4.Appearance.Options.UseFont = true;
            this.sb_Cash4.Appearance.Options.UseTextOptions = true;
            this.sb_Cash4.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash4.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash4.Image")));
            this.sb_Cash4.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash4.Location = new System.Drawing.Point(454, 109);
            this.sb_Cash4.Name = "sb_Cash4";
            this.sb_Cash4.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash4.TabIndex = 3;
            this.sb_Cash4.Text = "Jane \r\nSample is very good";
            // 
            // sb_Cash5
            // 
            this.sb_Cash5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash5.Appearance.Options.UseFont = true;
            this.sb_Cash5.Appearance.Options.UseTextOptions = true;
            this.sb_Cash5.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash5.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash5.Image")));
            this.sb_Cash5.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash5.Location = new System.Drawing.Point(601, 109);
            this.sb_Cash5.Name = "sb_Cash5";
            this.sb_Cash5.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash5.TabIndex = 4;
            this.sb_Cash5.Text = "Jane \r\nSample is very good";
            // 
            // sb_Cash11
            // 
            this.sb_Cash11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash11.Appearance.Options.UseFont = true;
            this.sb_Cash11.Appearance.Options.UseTextOptions = true;
            this.sb_Cash11.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash11.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash11.Image")));
            this.sb_Cash11.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash11.Location = new System.Drawing.Point(601, 195);
            this.sb_Cash11.Name = "sb_Cash11";
            this.sb_Cash11.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash11.TabIndex = 10;
            this.sb_Cash11.Text = "Jane \r\nSample is very good";
            // 
            // sb_Cash10
            // 
            this.sb_Cash10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash10.Appearance.Options.UseFont = true;
            this.sb_Cash10.Appearance.Options.UseTextOptions = true;
            this.sb_Cash10.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash10.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash10.Image")));
            this.sb_Cash10.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash10.Location = new System.Drawing.Point(454, 195);
            this.sb_Cash10.Name = "sb_Cash10";
            this.sb_Cash10.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash10.TabIndex = 9;
            this.sb_Cash10.Text = "Jane \r\nSample is very good";
            // 
            // sb_Cash9
            // 
            this.sb_Cash9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash9.Appearance.Options.UseFont = true;
            this.sb_Cash9.Appearance.Options.UseTextOptions = true;
            this.sb_Cash9.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash9.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash9.Image")));
            this.sb_Cash9.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash9.Location = new System.Drawing.Point(307, 195);
            this.sb_Cash9.Name = "sb_Cash9";
            this.sb_Cash9.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash9.TabIndex = 8;
            this.sb_Cash9.Text = "Jane \r\nSample is very good";
            // 
            // sb_Cash8
            // 
            this.sb_Cash8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash8.Appearance.Options.UseFont = true;
            this.sb_Cash8.Appearance.Options.UseTextOptions = true;
            this.sb_Cash8.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash8.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash8.Image")));
            this.sb_Cash8.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash8.Location = new System.Drawing.Point(160, 195);
            this.sb_Cash8.Name = "sb_Cash8";
            this.sb_Cash8.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash8.TabIndex = 7;
            this.sb_Cash8.Text = "Jane \r\nSample is very good";
            // 
            // sb_Cash7
            // 
            this.sb_Cash7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash7.Appearance.Options.UseFont = true;
            this.sb_Cash7.Appearance.Options.UseTextOptions = true;
            this.sb_Cash7.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash7.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash7.Image")));
            this.sb_Cash7.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash7.Location = new System.Drawing.Point(13, 195);
            this.sb_Cash7.Name = "sb_Cash7";
            this.sb_Cash7.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash7.TabIndex = 6;
            this.sb_Cash7.Text = "Jane \r\nSample is very good";
            // 
            // sb_CreditCard
            // 
            this.sb_CreditCard.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.sb_CreditCard.Appearance.Options.UseFont = true;
            this.sb_CreditCard.Appearance.Options.UseTextOptions = true;
            this.sb_CreditCard.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_CreditCard.Image = ((System.Drawing.Image)(resources.GetObject("sb_CreditCard.Image")));
            this.sb_CreditCard.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_CreditCard.Location = new System.Drawing.Point(748, 285);
            this.sb_CreditCard.Name = "sb_CreditCard";
            this.sb_CreditCard.Size = new System.Drawing.Size(141, 79);
            this.sb_CreditCard.TabIndex = 12;
            this.sb_CreditCard.Text = "บัตรเครดิต";
            this.sb_CreditCard.Click += new System.EventHandler(this.sb_CreditCard_Click);
            // 
            // sb_Cheque
            // 
            this.sb_Cheque.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.sb_Cheque.Appearance.Options.UseFont = true;
            this.sb_Cheque.Appearance.Options.UseTextOptions = true;
            this.sb_Cheque.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cheque.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cheque.Image")));
            this.sb_Cheque.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cheque.Location = new System.Drawing.Point(748, 367);
            this.sb_Cheque.Name = "sb_Cheque";
            this.sb_Cheque.Size = new System.Drawing.Size(141, 79);
            this.sb_Cheque.TabIndex = 13;
            this.sb_Cheque.Text = "เช็คธนาคาร";
            this.sb_Cheque.Click += new System.EventHandler(this.sb_Cheque_Click);
            // 
            // sb_Cash12
            // 
            this.sb_Cash12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash12.Appearance.Options.UseFont = true;
            this.sb_Cash12.Appearance.Options.UseTextOptions = true;
            this.sb_Cash12.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash12.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash12.Image")));
            this.sb_Cash12.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash12.Location = new System.Drawing.Point(748, 195);
            this.sb_Cash12.Name = "sb_Cash12";
            this.sb_Cash12.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash12.TabIndex = 11;
            this.sb_Cash12.Text = "Jane \r\nSample is very good";
            // 
            // sb_Cash6
            // 
            this.sb_Cash6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash6.Appearance.Options.UseFont = true;
            this.sb_Cash6.Appearance.Options.UseTextOptions = true;
            this.sb_Cash6.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash6.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash6.Image")));
            this.sb_Cash6.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash6.Location = new System.Drawing.Point(748, 109);
            this.sb_Cash6.Name = "sb_Cash6";
            this.sb_Cash6.Size = new System.Drawing.Size(141, 80);
            this.sb_Cash6.TabIndex = 5;
            this.sb_Cash6.Text = "Jane \r\nSample is very good";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(898, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 718);
            this.barDockControlBottom.Size = new System.Drawing.Size(898, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 716);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(900, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 716);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.te_Pay);
            this.layoutControl1.Controls.Add(this.te_Net);
            this.layoutControl1.Location = new System.Drawing.Point(3, 7);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(896, 101);
            this.layoutControl1.TabIndex = 21;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // te_Pay
            // 
            this.te_Pay.EditValue = "1500000";
            this.te_Pay.Location = new System.Drawing.Point(155, 52);
            this.te_Pay.MenuManager = this.barManager;
            this.te_Pay.Name = "te_Pay";
            this.te_Pay.Properties.AllowFocused = false;
            this.te_Pay.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.te_Pay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.te_Pay.Properties.Appearance.ForeColor = System.Drawing.Color.GreenYellow;
            this.te_Pay.Properties.Appearance.Options.UseBackColor = true;
            this.te_Pay.Properties.Appearance.Options.UseFont = true;
            this.te_Pay.Properties.Appearance.Options.UseForeColor = true;
            this.te_Pay.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Pay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Pay.Properties.ReadOnly = true;
            this.te_Pay.Size = new System.Drawing.Size(729, 36);
            this.te_Pay.StyleController = this.layoutControl1;
            this.te_Pay.TabIndex = 22;
            this.te_Pay.TabStop = false;
            // 
            // te_Net
            // 
            this.te_Net.EditValue = "1500000";
            this.te_Net.Location = new System.Drawing.Point(155, 12);
            this.te_Net.MenuManager = this.barManager;
            this.te_Net.Name = "te_Net";
            this.te_Net.Properties.AllowFocused = false;
            this.te_Net.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.te_Net.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.te_Net.Properties.Appearance.Options.UseBackColor = true;
            this.te_Net.Properties.Appearance.Options.UseFont = true;
            this.te_Net.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Net.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Net.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.te_Net.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.te_Net.Properties.ReadOnly = true;
            this.te_Net.Size = new System.Drawing.Size(729, 36);
            this.te_Net.StyleController = this.layoutControl1;
            this.te_Net.TabIndex = 4;
            this.te_Net.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_InvoiceAmount,
            this.lci_PaymentAmount});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(896, 101);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_InvoiceAmount
            // 
            this.lci_InvoiceAmount.AppearanceItemCaption.BackColor = System.Drawing.Color.Gray;
            this.lci_InvoiceAmount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lci_InvoiceAmount.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.lci_InvoiceAmount.AppearanceItemCaption.Options.UseBackColor = true;
            this.lci_InvoiceAmount.AppearanceItemCaption.Options.UseFont = true;
            this.lci_InvoiceAmount.AppearanceItemCaption.Options.UseForeColor = true;
            this.lci_InvoiceAmount.Control = this.te_Net;
            this.lci_InvoiceAmount.CustomizationFormText = "ยอดตามใบกำกับ";
            this.lci_InvoiceAmount.Location = new System.Drawing.Point(0, 0);
            this.lci_InvoiceAmount.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_InvoiceAmount.MinSize = new System.Drawing.Size(188, 40);
            this.lci_InvoiceAmount.Name = "lci_InvoiceAmount";
            this.lci_InvoiceAmount.Size = new System.Drawing.Size(876, 40);
            this.lci_InvoiceAmount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_InvoiceAmount.Text = "  ยอดตามใบกำกับ  ";
            this.lci_InvoiceAmount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lci_InvoiceAmount.TextSize = new System.Drawing.Size(138, 19);
            this.lci_InvoiceAmount.TextToControlDistance = 5;
            // 
            // lci_PaymentAmount
            // 
            this.lci_PaymentAmount.AppearanceItemCaption.BackColor = System.Drawing.Color.Gray;
            this.lci_PaymentAmount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lci_PaymentAmount.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.lci_PaymentAmount.AppearanceItemCaption.Options.UseBackColor = true;
            this.lci_PaymentAmount.AppearanceItemCaption.Options.UseFont = true;
            this.lci_PaymentAmount.AppearanceItemCaption.Options.UseForeColor = true;
            this.lci_PaymentAmount.Control = this.te_Pay;
            this.lci_PaymentAmount.CustomizationFormText = "  ยอดรับชำระ  ";
            this.lci_PaymentAmount.Location = new System.Drawing.Point(0, 40);
            this.lci_PaymentAmount.Name = "lci_PaymentAmount";
            this.lci_PaymentAmount.Size = new System.Drawing.Size(876, 41);
            this.lci_PaymentAmount.Text = "  ยอดรับชำระ  ";
            this.lci_PaymentAmount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lci_PaymentAmount.TextSize = new System.Drawing.Size(138, 20);
            this.lci_PaymentAmount.TextToControlDistance = 5;
            // 
            // sb_WithholdingTax
            // 
            this.sb_WithholdingTax.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.sb_WithholdingTax.Appearance.Options.UseFont = true;
            this.sb_WithholdingTax.Appearance.Options.UseTextOptions = true;
            this.sb_WithholdingTax.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_WithholdingTax.Image = ((System.Drawing.Image)(resources.GetObject("sb_WithholdingTax.Image")));
            this.sb_WithholdingTax.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_WithholdingTax.Location = new System.Drawing.Point(748, 532);
            this.sb_WithholdingTax.Name = "sb_WithholdingTax";
            this.sb_WithholdingTax.Size = new System.Drawing.Size(141, 79);
            this.sb_WithholdingTax.TabIndex = 26;
            this.sb_WithholdingTax.Tag = "";
            this.sb_WithholdingTax.Text = "ภาษีหัก ณ ที่จ่าย";
            this.sb_WithholdingTax.Click += new System.EventHandler(this.sb_WithholdingTax_Click);
            // 
            // sb_Fee
            // 
            this.sb_Fee.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.sb_Fee.Appearance.Options.UseFont = true;
            this.sb_Fee.Appearance.Options.UseTextOptions = true;
            this.sb_Fee.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Fee.Image = ((System.Drawing.Image)(resources.GetObject("sb_Fee.Image")));
            this.sb_Fee.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Fee.Location = new System.Drawing.Point(748, 449);
            this.sb_Fee.Name = "sb_Fee";
            this.sb_Fee.Size = new System.Drawing.Size(141, 79);
            this.sb_Fee.TabIndex = 31;
            this.sb_Fee.Text = "ค่าธรรมเนียม";
            this.sb_Fee.Click += new System.EventHandler(this.sb_Fee_Click);
            // 
            // sb_Adjustment
            // 
            this.sb_Adjustment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.sb_Adjustment.Appearance.Options.UseFont = true;
            this.sb_Adjustment.Appearance.Options.UseTextOptions = true;
            this.sb_Adjustment.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Adjustment.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Adjustment.Location = new System.Drawing.Point(748, 617);
            this.sb_Adjustment.Name = "sb_Adjustment";
            this.sb_Adjustment.Size = new System.Drawing.Size(141, 34);
            this.sb_Adjustment.TabIndex = 36;
            this.sb_Adjustment.Tag = "";
            this.sb_Adjustment.Text = "อื่น ๆ ..";
            this.sb_Adjustment.Click += new System.EventHandler(this.sb_Adjustment_Click);
            // 
            // frmDocReceivePayment
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 720);
            this.Controls.Add(this.sb_Adjustment);
            this.Controls.Add(this.sb_Fee);
            this.Controls.Add(this.sb_WithholdingTax);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.sb_Cash12);
            this.Controls.Add(this.sb_Cash6);
            this.Controls.Add(this.sb_Cheque);
            this.Controls.Add(this.sb_CreditCard);
            this.Controls.Add(this.sb_Cash11);
            this.Controls.Add(this.sb_Cash10);
            this.Controls.Add(this.sb_Cash9);
            this.Controls.Add(this.sb_Cash8);
            this.Controls.Add(this.sb_Cash7);
            this.Controls.Add(this.sb_Cash5);
            this.Controls.Add(this.sb_Cash4);
            this.Controls.Add(this.sb_Cash3);
            this.Controls.Add(this.sb_Cash2);
            this.Controls.Add(this.sb_Cash1);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmDocReceivePayment";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_Pay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_InvoiceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaymentAmount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        /// <summary>
        /// Bound to tableXRV by LoadPaymentItems. Hit tests in view_DoubleClick use its client
        /// coordinates.
        /// </summary>
        private CustomGrid.PxGridControl grid;
        /// <summary>
        /// Raises CustomDrawCell and DoubleClick, and its focused row is what rDelete removes.
        /// </summary>
        private CustomGrid.PxGridView view;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PayType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ExRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CurAmount;
        /// <summary>
        /// sb_Cash1 to sb_Cash12 are found by name in InitCashButton, and the digits in each name
        /// are the saved slot number.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sb_Cash1;
        private DevExpress.XtraEditors.SimpleButton sb_Cash2;
        private DevExpress.XtraEditors.SimpleButton sb_Cash3;
        private DevExpress.XtraEditors.SimpleButton sb_Cash4;
        private DevExpress.XtraEditors.SimpleButton sb_Cash5;
        private DevExpress.XtraEditors.SimpleButton sb_Cash11;
        private DevExpress.XtraEditors.SimpleButton sb_Cash10;
        private DevExpress.XtraEditors.SimpleButton sb_Cash9;
        private DevExpress.XtraEditors.SimpleButton sb_Cash8;
        private DevExpress.XtraEditors.SimpleButton sb_Cash7;
        private DevExpress.XtraEditors.SimpleButton sb_CreditCard;
        private DevExpress.XtraEditors.SimpleButton sb_Cheque;
        private DevExpress.XtraEditors.SimpleButton sb_Cash12;
        private DevExpress.XtraEditors.SimpleButton sb_Cash6;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Read-only display of the rounded payment sum, refreshed by UpdateTopAmount.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_Pay;
        /// <summary>
        /// Read-only display of the rounded document Net.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_Net;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lci_InvoiceAmount;
        private DevExpress.XtraLayout.LayoutControlItem lci_PaymentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Remove;
        /// <summary>
        /// The button editor in the Remove column, whose click runs rDelete_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rDelete;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        /// <summary>
        /// Shows the PayImage column with the picture editor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.SimpleButton sb_WithholdingTax;
        /// <summary>
        /// Shows the receiver and date, and clicking it opens SetRevInfo.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl label_RevInfo;
        private DevExpress.XtraEditors.SimpleButton sb_Fee;
        private DevExpress.XtraEditors.SimpleButton sb_Adjustment;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
    }
}
