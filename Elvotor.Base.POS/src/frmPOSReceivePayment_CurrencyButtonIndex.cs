/*
 * A POS dialog for assigning currencies to a grid of fifteen cash buttons, filled by dropping
 * currency DataRows onto them and saved on OK. The constructor wires each button for drag-and-drop
 * and fills it from the stored POS button table. A filled button keeps its DataRow in Tag, and a
 * cleared button has a null Tag. OK saves each slot by its index from 1 to 15. The settings form
 * opened by sbSetting is held in one field and closed when this form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    public partial class frmPOSReceivePayment_CurrencyButtonIndex : XtraForm
    {
        /// <summary>
        /// Created along with the form; sbSetting_Click recreates it once it is disposed, and
        /// FormClosing closes it.
        /// </summary>
        frmCurrency_CashButtonSetting setting = new frmCurrency_CashButtonSetting(PxBaseMas.Currency.CurrencyButtonTypes.POS);
        /// <summary>
        /// Filled in slot order 1 to 15 by InitCashButton.
        /// </summary>
        List<SimpleButton> cashBtns = new List<SimpleButton>();

        public frmPOSReceivePayment_CurrencyButtonIndex()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because InitCashButton looks up sb_Cash1 to
            // sb_Cash15 by name in this.Controls and wires events on each result.
            InitCashButton();

            this.Load += frmPOSReceivePayment_CurrencyButtonIndex_Load;
            this.FormClosing += frmPOSReceivePayment_CurrencyButtonIndex_FormClosing;
        }

        private void frmPOSReceivePayment_CurrencyButtonIndex_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void frmPOSReceivePayment_CurrencyButtonIndex_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.setting.Close();
        }

        private void InitCashButton()
        {
            DataTable dt = PxBaseMas.Currency.GetDataTableCurrencyButton(PxBaseMas.Currency.CurrencyButtonTypes.POS);

            for (int i = 1; i <= 15; i++)
            {
                DevExpress.XtraEditors.SimpleButton btn = this.Controls["sb_Cash" + i.ToString()] as DevExpress.XtraEditors.SimpleButton;
                btn.MouseDown += cBtn_MouseDown;
                btn.DragOver += cBtn_DragOver;
                btn.DragDrop += cBtn_DragDrop;
                btn.AllowDrop = true;

                cashBtns.Add(btn);

                // Rows.Find matches slot number i against the table's primary key, so the table
                // needs one; slots with no matching row are blanked.
                DataRow row = dt.Rows.Find(i);
                if (row != null)
                    SetCashButton(btn, row);
                else
                {
                    btn.Image = null;
                    btn.Text = string.Empty;
                }
            }
        }

        void cBtn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                SimpleButton dragBtn = sender as SimpleButton;
                // A left press inside the top-right 14x16 pixel corner, where SetCashButton draws
                // the Remove icon, clears the slot. The null Tag makes sbOK_Click save this slot
                // as empty.
                if (e.X > dragBtn.Width - 14 && e.Y < 16)
                {
                    dragBtn.Tag = null;
                    dragBtn.Image = null;
                    dragBtn.Text = string.Empty;
                    dragBtn.Update();
                }
            }
        }

        private void cBtn_DragOver(object sender, DragEventArgs e)
        {
            // Only drags that carry a DataRow are accepted; anything else shows no drop effect.
            if (e.Data.GetDataPresent(typeof(DataRow)))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        private void cBtn_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(DataRow))) return;

            DataRow row = (DataRow)e.Data.GetData(typeof(DataRow));
            SetCashButton(sender as SimpleButton, row);
            // Marks the dropped row Modified so that sbOK_Click saves it; rows already Added or
            // Modified keep their state.
            if (row.RowState == DataRowState.Unchanged)
                row.SetModified();
        }

        /// <summary>
        /// Builds a strip one third of the button's height: for a 100x64 button it is 98x21. The
        /// currency image is drawn at (4,1), the symbol text centred, and the Remove icon at the
        /// right edge. An empty symbol is replaced by a single space before it is rendered.
        /// </summary>
        private void SetCashButton(SimpleButton btn, DataRow row)
        {
            string symbol = row["Symbol"].ToString();
            if (symbol == string.Empty) symbol = " ";

            Image img = null;

            if (row["Image"] != DBNull.Value)
                img = PxConvert.ByteArrayToImage((byte[])row["Image"]);

            Bitmap img1 = img != null ? new Bitmap(img) : null;
            Bitmap img2 = new Bitmap(PxGraphics.CreateBitmapFromText(symbol, 18.0f));
            Bitmap removeImg = new Bitmap(new PxCollection().ImageCollection10.Images["Remove"]);

            //create button's image
            Bitmap bImg;
            bImg = new Bitmap(btn.Size.Width - 2, btn.Size.Height / 3);
            Graphics gButtonImg = Graphics.FromImage(bImg);
            if (img1 != null)
                gButtonImg.DrawImageUnscaled(img1, 4, 1);
            gButtonImg.DrawImageUnscaled(img2, (bImg.Width - img2.Width) / 2, 1);
            gButtonImg.DrawImageUnscaled(removeImg, bImg.Width - removeImg.Width - 4, 0);

            btn.Tag = row;
            btn.Image = bImg;
            // Two lines: the currency code above TCurName.
            btn.Text = row["Code"].ToString() + "\n" + row["TCurName"].ToString();
            btn.Update();
        }


        private void sbSetting_Click(object sender, EventArgs e)
        {
            if (this.setting == null || this.setting.IsDisposed)
            {
                this.setting = new frmCurrency_CashButtonSetting(PxBaseMas.Currency.CurrencyButtonTypes.POS);
            }
            this.setting.Show();
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= 15; i++)
            {
                DevExpress.XtraEditors.SimpleButton btn = this.Controls["sb_Cash" + i.ToString()] as DevExpress.XtraEditors.SimpleButton;
                if (btn != null)
                {
                    // A null Tag saves an empty code for the slot. A row saves its Code only when
                    // it is Modified, so rows loaded unchanged are not written again.
                    if (btn.Tag != null)
                    {
                        DataRow row = btn.Tag as DataRow;
                        if (row.RowState == DataRowState.Modified)
                            PxBaseMas.Currency.SaveCurrencyButton(
                                PxBaseMas.Currency.CurrencyButtonTypes.POS, i, row["Code"].ToString());
                    }
                    else
                        PxBaseMas.Currency.SaveCurrencyButton(
                                PxBaseMas.Currency.CurrencyButtonTypes.POS, i, string.Empty);
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
