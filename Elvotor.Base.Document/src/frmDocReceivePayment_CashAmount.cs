/*
 * Shows a dialog where a cash amount in one currency is entered and its value in a second currency
 * is worked out. When the two currency codes match, only the pay amount is shown, with OK and
 * Cancel. Otherwise a worker thread fetches the exchange rate while the Shown handler keeps the
 * message loop running. That wait ends when the thread stops or the user presses the stop button.
 * The three editors stay in step: editing the rate or the currency amount recomputes the pay
 * amount as CurAmount × ExRate, and editing the pay amount recomputes the currency amount as
 * PayAmount ÷ ExRate. Both results are rounded to 4 places.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Document
{
	public partial class frmDocReceivePayment_CashAmount : XtraForm
	{
		/// <summary>
		/// Set only by the stop button. It ends the wait loop in the Shown handler, stops the
		/// worker from storing its rate, and lets FormClosing abort the worker.
		/// </summary>
		private bool userRequestStop = false;
		private decimal amount;
		public string CurFrom;
		public string CurTo;
		private double exRate;
		private decimal curAmount;
		private decimal payAmount;
		private Thread th;
		private TextEdit te_CurAmount;
		private LabelControl lc_CurFrom;
		private DevExpress.XtraEditors.PanelControl pc_NumPad;
		private LabelControl lc_ExRate;
		private TextEdit te_ExRate;
		private LabelControl lc_CurTo;
		private TextEdit te_PayAmount;
		private SimpleButton sbOK;
		private SimpleButton sbCancel;
		private SimpleButton sbStopReadExRate;
		private MRG.Controls.UI.LoadingCircle loadingCircle;

		public void GetAppearanceLanguage()
		{
			PxAppearanceLanguage.ChangeControlText(this);
		}

		public double ExRate
		{
			get
			{
				// A rate of zero or below is replaced by 1 and stored back. This covers the
				// initial 0 and a typed 0, so the divisions in the handlers never divide by zero.
				if (exRate <= 0) exRate = 1;
				return exRate;
			}
			set
			{
				// The setter can run on the worker thread, so the editor update is posted to the
				// UI thread with BeginInvoke. Setting Tag to true around the write makes
				// te_ExRate_EditValueChanged skip it, so no recomputation loop starts.
				if (exRate != value)
				{
					exRate = value;
					BeginInvoke(new MethodInvoker(delegate()
					{
						te_ExRate.Tag = true;
						te_ExRate.EditValue = exRate;
						te_ExRate.Tag = false;
						Application.DoEvents();
					}));
				}
			}
		}

		public decimal CurAmount
		{
			get
			{
				return curAmount;
			}
			set
			{
				if (curAmount != value)
				{
					curAmount = value;
					BeginInvoke(new MethodInvoker(delegate()
					{
						te_CurAmount.Tag = true;
						te_CurAmount.EditValue = curAmount;
						te_CurAmount.Tag = false;
						Application.DoEvents();
					}));
				}
			}
		}

		public decimal PayAmount
		{
			get
			{
				return payAmount;
			}
			set
			{
				if (payAmount != value)
				{
					payAmount = value;
					BeginInvoke(new MethodInvoker(delegate()
					{
						te_PayAmount.Tag = true;
						te_PayAmount.EditValue = payAmount;
						te_PayAmount.Tag = false;
						Application.DoEvents();
					}));
				}
			}
		}

		/// <summary>
		/// Created with the form but placed inside pc_NumPad only when the on-screen keyboard is
		/// requested.
		/// </summary>
		Forms.frmNumPad fNumPad = new Forms.frmNumPad();
		
		public frmDocReceivePayment_CashAmount(decimal amount, string curFrom, string curTo, bool useOnScreenKeyboard)
		{
			InitializeComponent();
			this.amount = amount;
			this.CurFrom = curFrom;
			this.CurTo = curTo;

			if (useOnScreenKeyboard)
			{
				// Resizes the panel and the form to fit the number pad.
				pc_NumPad.Size = fNumPad.Size;
				te_CurAmount.Width = pc_NumPad.Width - 10;
				this.Width = pc_NumPad.Width + (pc_NumPad.Left * 2);
				this.Height = pc_NumPad.Height + (pc_NumPad.Top * 2);
				new Forms.PxForm.ShowInPanel().Show(pc_NumPad, fNumPad);
			}

			this.Load += new EventHandler(frmDocReceivePayment_CashAmount_Load);
			this.Shown += new EventHandler(frmDocReceivePayment_CashAmount_Shown);
			this.FormClosing += new FormClosingEventHandler(frmDocReceivePayment_CashAmount_FormClosing);
		}

		private void frmDocReceivePayment_CashAmount_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (userRequestStop && th.ThreadState == System.Threading.ThreadState.Running)
			{
				this.Cursor = Cursors.WaitCursor;
				this.Text = "Please wait a moment..";
				this.Update();
				th.Abort();
				this.Cursor = Cursors.Default;
			}
		}

		void frmDocReceivePayment_CashAmount_Shown(object sender, EventArgs e)
		{
			// These writes happen before the change handlers are attached, so they trigger no
			// recomputation.
			te_ExRate.EditValue = 0d; 
			te_CurAmount.EditValue = 0d; 
			te_PayAmount.EditValue = amount;
			
			// Finds the currency row by its key. The row supplies the image bytes and a name
			// column chosen by PxResource.Prefix.
			DataRow drow = PxBaseMas.Currency.Table.Rows.Find(CurFrom);
			this.lc_CurFrom.Appearance.Image = PxConvert.ByteArrayToImage(drow["Image"] as byte[]);
			this.lc_CurFrom.Text = PxResource.GetStringControls("Amount") + " (" + drow[PxResource.Prefix + "CurName"].ToString() + ")";
			drow = PxBaseMas.Currency.Table.Rows.Find(CurTo);
			this.lc_CurTo.Appearance.Image = PxConvert.ByteArrayToImage(drow["Image"] as byte[]);
			this.lc_CurTo.Text = PxResource.GetStringControls("Amount") + " (" + drow[PxResource.Prefix + "CurName"].ToString() + ")";

			CurAmount = amount;
			PayAmount = amount;

			te_ExRate.EditValueChanged += new EventHandler(te_ExRate_EditValueChanged);
			te_CurAmount.EditValueChanged += new EventHandler(te_CurAmount_EditValueChanged);
			te_PayAmount.EditValueChanged += new EventHandler(te_PayAmount_EditValueChanged);

			// Same currency: the rate is fixed at 1, the rate and source fields are hidden, and
			// the remaining controls move up 80 pixels.
			if (CurFrom == CurTo)
			{
				ExRate = 1;
				lc_ExRate.Visible = false;
				te_ExRate.Visible = false;
				lc_CurFrom.Visible = false;
				te_CurAmount.Visible = false;
				sbOK.Visible = true;
				sbCancel.Visible = true;
				int moveX = 80;
				lc_CurTo.Top -= moveX;
				te_PayAmount.Top -= moveX;
				sbOK.Top -= moveX;
				sbCancel.Top -= moveX;
				te_PayAmount.Focus();
				te_PayAmount.SelectAll();
			}
			else
			{
				// The editors are disabled while the rate is being read, so edits cannot race the
				// worker.
				te_ExRate.Enabled = false;
				te_CurAmount.Enabled = false;
				te_PayAmount.Enabled = false;
				sbStopReadExRate.Visible = true;

				loadingCircle.Visible = true;
				loadingCircle.Active = true;
				this.Update();
				th = new Thread(new ThreadStart(this.ReadingExchangeRate));
				th.Start();
				// Pumps messages inside Shown so the spinner animates and a stop click can be
				// handled.
				while (th != null && th.ThreadState != System.Threading.ThreadState.Stopped && !userRequestStop)
				{
					Application.DoEvents();
				}
				// For example, amount 100 with rate 3 gives CurAmount 33.3333. If no rate was
				// stored, ExRate yields 1 and CurAmount equals amount.
				CurAmount = Decimal.Round(amount / (decimal)ExRate, 4);
				PayAmount = amount;
				te_ExRate.Enabled = true;
				te_CurAmount.Enabled = true;
				te_PayAmount.Enabled = true;
				loadingCircle.Active = false;
				loadingCircle.Visible = false;
				sbStopReadExRate.Visible = false;
				sbOK.Visible = true;
				sbCancel.Visible = true;
				this.Update();

				// After a stop, focus goes to the rate field so the user can type the rate by
				// hand.
				if (userRequestStop)
				{
					te_ExRate.Focus();
					te_ExRate.SelectAll();
				}
				else
				{
					te_CurAmount.Focus();
					te_CurAmount.SelectAll();
				}
			}
		}

		private void te_ExRate_EditValueChanged(object sender, System.EventArgs e)
		{
			TextEdit T = sender as TextEdit;
			// A Tag of true marks a write made by a property setter, which is ignored here.
			if (!PxConvert.ToBoolean(T.Tag))
			{
				object val = T.EditValue;
				// Writes the field, not the property, so the value is not echoed back into the
				// editor.
				exRate = PxConvert.ToDouble(val);
				PayAmount = Decimal.Round(CurAmount * (decimal)ExRate, 4);
			}
		}

		private void te_CurAmount_EditValueChanged(object sender, System.EventArgs e)
		{
			TextEdit T = sender as TextEdit;
			if (!PxConvert.ToBoolean(T.Tag))
			{
				object val = T.EditValue;
				curAmount = Decimal.Round(PxConvert.ToDecimal(val), 4);
				PayAmount = Decimal.Round(CurAmount * (decimal)ExRate, 4);
			}
		}

		private void te_PayAmount_EditValueChanged(object sender, System.EventArgs e)
		{
			TextEdit T = sender as TextEdit;
			if (!PxConvert.ToBoolean(T.Tag))
			{
				object val = T.EditValue;
				payAmount = Decimal.Round(PxConvert.ToDecimal(val), 4);
				// Works in the opposite direction: pay 100 at rate 3 gives CurAmount 33.3333.
				CurAmount = Decimal.Round(PayAmount / (decimal)ExRate, 4);
			}
		}

		private void frmDocReceivePayment_CashAmount_Load(object sender, EventArgs e)
		{
			this.GetAppearanceLanguage();
		}

		private void frmDocReceivePayment_CashAmount_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
		}

		private void ReadingExchangeRate()
		{
			double resExRate  = PxBaseMas.Currency.GetExchangeRate(CurFrom, CurTo);

			// The flag is checked only after the fetch returns. A stop does not interrupt the
			// fetch; it only discards the result.
			if (!userRequestStop) ExRate = resExRate;
		}

		private void sbStopReadExRate_Click(object sender, EventArgs e)
		{
			// Only sets the flag. The wait loop in Shown sees it on its next pass.
			userRequestStop = true;
			Application.DoEvents();
		}

		private void sbOK_Click(object sender, EventArgs e)
		{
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
