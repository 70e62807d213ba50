/*
 * Lets the user assign currencies to twelve cash-button slots and saves the layout when OK is
 * pressed. At construction InitCashButton loads the saved slots, finds each slot's row by its
 * number and paints it with SetCashButton. From then on each button's Tag holds its DataRow, or
 * null when the slot is empty. A dropped DataRow is painted into a slot and marked Modified, while
 * a click on the corner cross clears the slot. sbOK_Click walks slots 1 to 12, saving the code of
 * each Modified row and an empty code for each cleared slot; a modeless setting window lives
 * alongside and closes with this form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Util;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Elvotor.Base.Document {

    public class frmDocReceivePayment_CurrencyButtonIndex : DevExpress.XtraEditors.XtraForm {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbSetting;
        private DevExpress.XtraEditors.SimpleButton sb_Cash12;
        private DevExpress.XtraEditors.SimpleButton sb_Cash6;
        private DevExpress.XtraEditors.SimpleButton sb_Cash11;
        private DevExpress.XtraEditors.SimpleButton sb_Cash10;
        private DevExpress.XtraEditors.SimpleButton sb_Cash9;
        private DevExpress.XtraEditors.SimpleButton sb_Cash8;
        private DevExpress.XtraEditors.SimpleButton sb_Cash7;
        private DevExpress.XtraEditors.SimpleButton sb_Cash5;
        private DevExpress.XtraEditors.SimpleButton sb_Cash4;
        private DevExpress.XtraEditors.SimpleButton sb_Cash3;
        private DevExpress.XtraEditors.SimpleButton sb_Cash2;
        private DevExpress.XtraEditors.SimpleButton sb_Cash1;

        #region windows form designer generated code
        /// <summary>
        /// Public and also called from Load. sbSetting's caption is set after the general pass, so
        /// the Thai or English text chosen here is the one shown.
        /// </summary>
        public void GetAppearanceLanguage() {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            sbSetting.Text = PxResource.SetText_TH_EN("รายการสกุลเงิน", "Currency Items");
        }
        /// <summary>
        /// Built once with this form for the DOC button type. sbSetting_Click shows it or rebuilds
        /// it after disposal, and FormClosing closes it.
        /// </summary>
        private frmCurrency_CashButtonSetting setting = new frmCurrency_CashButtonSetting(PxBaseMas.Currency.CurrencyButtonTypes.DOC);
        /// <summary>
        /// Filled in slot order by InitCashButton, so index 0 is sb_Cash1 and index 11 is
        /// sb_Cash12.
        /// </summary>
        private List<SimpleButton> cashBtns = new List<SimpleButton>();

        /// <summary>
        /// InitCashButton must run after InitializeComponent, because it finds the slot buttons by
        /// name and needs them created and added to Controls.
        /// </summary>
        public frmDocReceivePayment_CurrencyButtonIndex() {
            InitializeComponent();
            InitCashButton();
            this.Load += new EventHandler(frmDocReceivePayment_CurrencyButtonIndex_Load);
            this.FormClosing += new FormClosingEventHandler(frmDocReceivePayment_CurrencyButtonIndex_FormClosing);
        }

        private void frmDocReceivePayment_CurrencyButtonIndex_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        private void frmDocReceivePayment_CurrencyButtonIndex_FormClosing(object sender, FormClosingEventArgs e) {
            // The modeless setting window is closed together with this form.
            setting.Close();
        }

        private void InitCashButton() {
            // One table of saved slots for the DOC button type, read once and shared by all twelve
            // lookups below.
            DataTable dtb = PxBaseMas.Currency.GetDataTableCurrencyButton(PxBaseMas.Currency.CurrencyButtonTypes.DOC);
            for (int i = 1; i <= 12; i++) {
                // This relies on the buttons being direct children of the form and named sb_Cash1
                // to sb_Cash12. The slot number doubles as the save index.
                SimpleButton sbtn = this.Controls["sb_Cash" + i.ToString()] as SimpleButton;
                sbtn.MouseDown += new MouseEventHandler(cBtn_MouseDown);
                sbtn.DragOver += new DragEventHandler(cBtn_DragOver);
                sbtn.DragDrop += new DragEventHandler(cBtn_DragDrop);
                sbtn.AllowDrop = true;
                this.cashBtns.Add(sbtn);

                // Rows.Find needs the table's primary key to be the slot number 1 to 12. A table
                // without a primary key throws.
                DataRow row = dtb.Rows.Find(i);
                if (row != null) {
                    SetCashButton(sbtn, row);
                }
                else {
                    // Empty slots keep a null Tag, so OK saves them as cleared.
                    sbtn.Image = null;
                    sbtn.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// For a 126 px wide button, a left press with e.X from 113 up and e.Y from 0 to 15 clears
        /// the slot. The image and text are reset as well, so the slot looks the same as one that
        /// was empty on load.
        /// </summary>
        private void cBtn_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                SimpleButton sbtn = sender as SimpleButton;
                // The hit area is the top-right corner, 14 px wide and 16 px tall. It matches
                // where SetCashButton draws the remove cross. Clearing Tag makes OK save an empty
                // code for this slot.
                if (e.X > sbtn.Width - 14 && e.Y < 16) {
                    sbtn.Tag = null;
                    sbtn.Image = null;
                    sbtn.Text = string.Empty;
                    sbtn.Update();
                }
            }
        }

        private void cBtn_DragOver(object sender, DragEventArgs e) {
            // Only a dragged DataRow is accepted. Anything else shows the no-drop cursor.
            if (e.Data.GetDataPresent(typeof(DataRow))) {
                // Link is the effect shown during the drag. The drop handler does not read it.
                e.Effect = DragDropEffects.Link;
            }
            else {
                e.Effect = DragDropEffects.None;
            }
        }

        private void cBtn_DragDrop(object sender, DragEventArgs e) {
            // Repeats the DragOver test, because DragDrop can still be raised with data of another
            // type.
            if (!e.Data.GetDataPresent(typeof(DataRow))) return;
            DataRow row = (DataRow)e.Data.GetData(typeof(DataRow));
            SetCashButton(sender as SimpleButton, row);
            // Marking the row Modified is what makes OK write this slot. Slots whose row is not
            // Modified are skipped on save.
            if (row.RowState == DataRowState.Unchanged) {
                // SetModified is only allowed on an Unchanged row. A row that is already Modified
                // stays Modified, and a row in any other state keeps that state.
                row.SetModified();
            }
        }

        /// <summary>
        /// Paints one slot from a currency row. It builds a strip a third as tall as the button,
        /// with the row's image on the left, the symbol in the middle and the remove cross on the
        /// right. It then sets that strip as the button image, which the designer places at the
        /// bottom centre. The row is stored in Tag, and Code and TCurName go on two text lines.
        /// </summary>
        private void SetCashButton(SimpleButton btn, DataRow row) {
            // Assign Data.

            string strSymbol = row["Symbol"].ToString();
            if (strSymbol == string.Empty) {
                // An empty symbol is replaced by a single space so a symbol bitmap is still
                // created.
                strSymbol = " ";
            }

            Image img = null;
            if (row["Image"] != DBNull.Value) {
                // Only a non-null Image cell is converted. A DBNull leaves img null, and the strip
                // is then drawn without a picture.
                img = PxConvert.ByteArrayToImage((byte[])row["Image"]);
            }

            Bitmap bmpImage = img != null ? new Bitmap(img) : null;
            Bitmap bmpSymbol = new Bitmap(
                PxGraphics.CreateBitmapFromText(strSymbol, 18)
            );
            Bitmap bmpRemoveCross = new Bitmap(
                new PxCollection().ImageCollection10.Images["Remove"]
            );

            // Draw triple panel and background.

            Bitmap bmpGroup = new Bitmap(
                btn.Size.Width - 2, btn.Size.Height / 3);
            // For the 126 x 85 slot buttons the strip is 124 x 28, because 85 / 3 truncates to 28.
            // Images are drawn unscaled, so any part past these bounds is cut off.
            Graphics groupGraphics = Graphics.FromImage(bmpGroup);

            if (bmpImage != null) {
                // Placed 4 px in from the left and 1 px down.
                groupGraphics.DrawImageUnscaled(bmpImage, 4, 1);
            }
            // The symbol is centred horizontally. For a 124 px strip and a 30 px symbol it is
            // drawn at x = 47.
            groupGraphics.DrawImageUnscaled(
                bmpSymbol, (bmpGroup.Width - bmpSymbol.Width) / 2, 1);
            // The cross sits 4 px from the right edge at the top. Moving it means changing the hit
            // test in cBtn_MouseDown too.
            groupGraphics.DrawImageUnscaled(bmpRemoveCross,
                bmpGroup.Width - bmpRemoveCross.Width - 4, 0);

            // Show triple panel into button.
            btn.Tag = row;
            btn.Image = bmpGroup;
            // The newline splits the caption into the code on the first line and the currency name
            // on the second.
            btn.Text = row["Code"] + "\n" + row["TCurName"];
            btn.Update();
        }

        private void sbSetting_Click(object sender, EventArgs e) {
            // The setting window is shown modeless and is recreated once it has been closed and
            // disposed.
            if (setting == null || setting.IsDisposed) {
                setting = new frmCurrency_CashButtonSetting(PxBaseMas.Currency.CurrencyButtonTypes.DOC);
            }
            setting.Show();
        }

        /// <summary>
        /// Each slot is found again by name, and its number i is the save index. A Modified row
        /// saves its Code, a null Tag saves an empty code, and a row in any other state writes
        /// nothing.
        /// </summary>
        private void sbOK_Click(object sender, EventArgs e) {
            for (int i = 1; i <= 12; i++) {
                SimpleButton sbtn = this.Controls["sb_Cash" + i.ToString()] as SimpleButton;
                // A slot name that does not resolve to a SimpleButton is skipped rather than
                // saved.
                if (sbtn != null) {
                    if (sbtn.Tag != null) {
                        DataRow row = sbtn.Tag as DataRow;
                        // Only rows marked Modified by a drop are saved. A slot left as loaded is
                        // not rewritten.
                        if (row.RowState == DataRowState.Modified) {
                            PxBaseMas.Currency.SaveCurrencyButton(
                                PxBaseMas.Currency.CurrencyButtonTypes.DOC, i, row["Code"].ToString());
                        }
                    }
                    else {
                        PxBaseMas.Currency.SaveCurrencyButton(
                            PxBaseMas.Currency.CurrencyButtonTypes.DOC, i, string.Empty);
                    }
                }
            }
            // Setting DialogResult lets a caller using ShowDialog tell a confirmed layout from a
            // cancelled one.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Nothing is saved here, so drops and clears made on screen are not written.
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the slots in two rows of six, with columns every 130 px from x = 17. Slots 1 to 6
        /// sit at y = 21 and slots 7 to 12 at y = 110. The captions and images set here on the slot
        /// buttons are replaced by InitCashButton, which runs right after this.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocReceivePayment_CurrencyButtonIndex));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbSetting = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sb_Cash12 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash6 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash11 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash10 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash9 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash8 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash7 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash5 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash4 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash3 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash2 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sbSetting);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 267);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(805, 57);
            this.panelControl1.TabIndex = 16;
            this.sbSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbSetting.Appearance.Options.UseFont = true;
            this.sbSetting.Location = new System.Drawing.Point(18, 6);
            this.sbSetting.Name = "sbSetting";
            this.sbSetting.Size = new System.Drawing.Size(201, 38);
            this.sbSetting.TabIndex = 9;
            this.sbSetting.Tag = "";
            this.sbSetting.Text = "รายการสกุลเงิน";
            this.sbSetting.Click += new System.EventHandler(this.sbSetting_Click);
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(612, 6);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(89, 38);
            this.sbOK.TabIndex = 8;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new System.Drawing.Point(707, 6);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(84, 38);
            this.sbCancel.TabIndex = 7;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(805, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 324);
            this.barDockControlBottom.Size = new System.Drawing.Size(805, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 322);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(807, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 322);
            this.sb_Cash12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash12.Appearance.Options.UseFont = true;
            this.sb_Cash12.Appearance.Options.UseTextOptions = true;
            this.sb_Cash12.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash12.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash12.Image")));
            this.sb_Cash12.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash12.Location = new System.Drawing.Point(667, 110);
            this.sb_Cash12.Name = "sb_Cash12";
            this.sb_Cash12.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash12.TabIndex = 217;
            this.sb_Cash12.Text = "Jane \r\nExample is very good";
            this.sb_Cash6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash6.Appearance.Options.UseFont = true;
            this.sb_Cash6.Appearance.Options.UseTextOptions = true;
            this.sb_Cash6.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash6.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash6.Image")));
            this.sb_Cash6.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash6.Location = new System.Drawing.Point(667, 21);
            this.sb_Cash6.Name = "sb_Cash6";
            this.sb_Cash6.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash6.TabIndex = 211;
            this.sb_Cash6.Text = "Jane \r\nExample is very good";
            this.sb_Cash11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash11.Appearance.Options.UseFont = true;
            this.sb_Cash11.Appearance.Options.UseTextOptions = true;
            this.sb_Cash11.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash11.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash11.Image")));
            this.sb_Cash11.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash11.Location = new System.Drawing.Point(537, 110);
            this.sb_Cash11.Name = "sb_Cash11";
            this.sb_Cash11.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash11.TabIndex = 216;
            this.sb_Cash11.Text = "Jane \r\nExample is very good";
            this.sb_Cash10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash10.Appearance.Options.UseFont = true;
            this.sb_Cash10.Appearance.Options.UseTextOptions = true;
            this.sb_Cash10.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash10.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash10.Image")));
            this.sb_Cash10.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash10.Location = new System.Drawing.Point(407, 110);
            this.sb_Cash10.Name = "sb_Cash10";
            this.sb_Cash10.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash10.TabIndex = 215;
            this.sb_Cash10.Text = "Jane \r\nExample is very good";
            this.sb_Cash9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash9.Appearance.Options.UseFont = true;
            this.sb_Cash9.Appearance.Options.UseTextOptions = true;
            this.sb_Cash9.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash9.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash9.Image")));
            this.sb_Cash9.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash9.Location = new System.Drawing.Point(277, 110);
            this.sb_Cash9.Name = "sb_Cash9";
            this.sb_Cash9.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash9.TabIndex = 214;
            this.sb_Cash9.Text = "Jane \r\nExample is very good";
            this.sb_Cash8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash8.Appearance.Options.UseFont = true;
            this.sb_Cash8.Appearance.Options.UseTextOptions = true;
            this.sb_Cash8.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash8.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash8.Image")));
            this.sb_Cash8.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash8.Location = new System.Drawing.Point(147, 110);
            this.sb_Cash8.Name = "sb_Cash8";
            this.sb_Cash8.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash8.TabIndex = 213;
            this.sb_Cash8.Text = "Jane \r\nExample is very good";
            this.sb_Cash7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash7.Appearance.Options.UseFont = true;
            this.sb_Cash7.Appearance.Options.UseTextOptions = true;
            this.sb_Cash7.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash7.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash7.Image")));
            this.sb_Cash7.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash7.Location = new System.Drawing.Point(17, 110);
            this.sb_Cash7.Name = "sb_Cash7";
            this.sb_Cash7.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash7.TabIndex = 212;
            this.sb_Cash7.Text = "Jane \r\nExample is very good";
            this.sb_Cash5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash5.Appearance.Options.UseFont = true;
            this.sb_Cash5.Appearance.Options.UseTextOptions = true;
            this.sb_Cash5.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash5.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash5.Image")));
            this.sb_Cash5.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash5.Location = new System.Drawing.Point(537, 21);
            this.sb_Cash5.Name = "sb_Cash5";
            this.sb_Cash5.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash5.TabIndex = 210;
            this.sb_Cash5.Text = "Jane \r\nExample is very good";
            this.sb_Cash4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash4.Appearance.Options.UseFont = true;
            this.sb_Cash4.Appearance.Options.UseTextOptions = true;
            this.sb_Cash4.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash4.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash4.Image")));
            this.sb_Cash4.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash4.Location = new System.Drawing.Point(407, 21);
            this.sb_Cash4.Name = "sb_Cash4";
            this.sb_Cash4.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash4.TabIndex = 209;
            this.sb_Cash4.Text = "Jane \r\nExample is very good";
            this.sb_Cash3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash3.Appearance.Options.UseFont = true;
            this.sb_Cash3.Appearance.Options.UseTextOptions = true;
            this.sb_Cash3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash3.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash3.Image")));
            this.sb_Cash3.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash3.Location = new System.Drawing.Point(277, 21);
            this.sb_Cash3.Name = "sb_Cash3";
            this.sb_Cash3.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash3.TabIndex = 208;
            this.sb_Cash3.Text = "Jane \r\nExample is very good";
            this.sb_Cash2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash2.Appearance.Options.UseFont = true;
            this.sb_Cash2.Appearance.Options.UseTextOptions = true;
            this.sb_Cash2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash2.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash2.Image")));
            this.sb_Cash2.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash2.Location = new System.Drawing.Point(147, 21);
            this.sb_Cash2.Name = "sb_Cash2";
            this.sb_Cash2.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash2.TabIndex = 207;
            this.sb_Cash2.Text = "Jane \r\nExample is very good";
            this.sb_Cash1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cash1.Appearance.Options.UseFont = true;
            this.sb_Cash1.Appearance.Options.UseTextOptions = true;
            this.sb_Cash1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash1.Image = ((System.Drawing.Image)(resources.GetObject("sb_Cash1.Image")));
            this.sb_Cash1.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash1.Location = new System.Drawing.Point(17, 21);
            this.sb_Cash1.Name = "sb_Cash1";
            this.sb_Cash1.Size = new System.Drawing.Size(126, 85);
            this.sb_Cash1.TabIndex = 206;
            this.sb_Cash1.Text = "Jane \r\nExample is very good";
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 326);
            this.Controls.Add(this.sb_Cash12);
            this.Controls.Add(this.sb_Cash6);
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
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmDocReceivePayment_CurrencyButtonIndex";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
