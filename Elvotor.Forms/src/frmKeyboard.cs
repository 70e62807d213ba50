/*
 * Shows an on-screen keyboard for editing one value in its own text box, and hands the result back
 * through EditValue and DialogResult. Each character button carries a Tag of space-separated
 * tokens. The paint handler draws the button label from those tokens, based on the current
 * language, Shift state and Caps Lock state. A mouse press turns the tokens into a SendKeys
 * string, adds any one-shot Shift/Ctrl/Alt prefixes, sends it, then clears those modifiers. A form
 * timer repeats the key while the button stays held. Caps Lock is read from and toggled in the
 * system keyboard state rather than kept only locally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;

namespace Elvotor.Forms
{
    public partial class frmKeyboard : XtraForm
    {
        #region Variable

        /// <summary>
        /// Chooses which token pair of a button Tag is used: EN reads tokens 0 and 1, TH reads
        /// tokens 2 and 3.
        /// </summary>
        enum SelectLanguage
        {
            EN,
            TH
        }

        /// <summary>
        /// The caller reads this after the dialog closes. It is assigned only by sbFinish_Click, so
        /// after Cancel it keeps whatever it held before.
        /// </summary>
        public object EditValue;
        /// <summary>
        /// When true, releasing Enter finishes the dialog as if Finish were clicked.
        /// </summary>
        bool finishOnEnterKey;

        /// <summary>
        /// Load sets this to TH and then toggles it, so the form actually opens in EN.
        /// </summary>
        SelectLanguage sLanguage = SelectLanguage.TH;
        /// <summary>
        /// On is the first member and so the enum default, which means a Locked field with no
        /// initializer starts as On.
        /// </summary>
        enum Locked
        {
            On,
            Off
        }
        Locked shiftLock = Locked.Off;
        Locked ctrlLock = Locked.Off;
        Locked altLock = Locked.Off;
        /// <summary>
        /// With no initializer this starts as On (the enum default) until UpdateCAPSLock reads the
        /// system state, which Load does through UpdateKeys.
        /// </summary>
        Locked capsLock;

        #endregion Variable

        /// <summary>
        /// Reads a virtual key's state from the Windows keyboard state; used only for Caps Lock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        internal static extern short GetKeyState(int keyCode);

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so its handler can send keys and read the
        /// lock fields without locking.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public frmKeyboard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tick is attached here so that holding a button auto-repeats; the TextEdit's value,
        /// length limit and formats are then copied in.
        /// </summary>
        public frmKeyboard(string caption, DevExpress.XtraEditors.TextEdit textEdit, bool finishOnEnterKey)
        {
            InitializeComponent();

            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            SetTextEdit(caption, textEdit, finishOnEnterKey);
        }

        /// <summary>
        /// Same as the TextEdit constructor, but takes a bare value, so the length limit and
        /// formats keep their designer settings.
        /// </summary>
        public frmKeyboard(string caption, object value, bool finishOnEnterKey)
        {
            InitializeComponent();

            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            SetTextEdit(caption, value, finishOnEnterKey);
        }

        #region frmKeyboard

        /// <summary>
        /// Stops the auto-repeat so no queued tick sends keys after the form closes.
        /// </summary>
        private void frmKeyboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.timer.Enabled)
                this.timer.Stop();
        }

        /// <summary>
        /// Both branches assign the value as given. MaxLength and the formats are left untouched,
        /// unlike the TextEdit overload.
        /// </summary>
        public void SetTextEdit(string caption, object value, bool finishOnEnterKey)
        {
            this.finishOnEnterKey = finishOnEnterKey;
            this.lc_Caption.Text = caption;

            if (value != null)
                this.textEdit1.EditValue = value;
            else
                this.textEdit1.EditValue = null;
        }

        /// <summary>
        /// Copies value, MaxLength and the edit and display format strings from the caller's
        /// editor. A null editor resets all four, so the settings of an earlier call do not carry
        /// over.
        /// </summary>
        public void SetTextEdit(string caption, DevExpress.XtraEditors.TextEdit textEdit, bool finishOnEnterKey)
        {
            this.finishOnEnterKey = finishOnEnterKey;
            this.lc_Caption.Text = caption;

            if (textEdit != null)
            {
                this.textEdit1.EditValue = textEdit.EditValue;
                this.textEdit1.Properties.MaxLength = textEdit.Properties.MaxLength;
                this.textEdit1.Properties.EditFormat.Format = textEdit.Properties.EditFormat.Format;
                this.textEdit1.Properties.DisplayFormat.Format = textEdit.Properties.DisplayFormat.Format;
            }
            else
            {
                this.textEdit1.EditValue = null;
                this.textEdit1.Properties.MaxLength = 0;
                this.textEdit1.Properties.EditFormat.Format = null;
                this.textEdit1.Properties.DisplayFormat.Format = null;
            }
        }

        /// <summary>
        /// sLanguage is set to TH so that the toggle in sbLanguage_Click lands on EN and the
        /// language button shows the Thai option. UpdateKeys then syncs Caps Lock with the system.
        /// </summary>
        private void frmNumPad_Load(object sender, EventArgs e)
        {
            sLanguage = SelectLanguage.TH;
            sbLanguage_Click(this.sbLanguage, new EventArgs());
            UpdateKeys();
        }

        /// <summary>
        /// Resynchronises with the system Caps Lock each time the form regains focus, in case it
        /// changed elsewhere.
        /// </summary>
        private void frmNumPad_Activated(object sender, EventArgs e)
        {
            UpdateKeys();
        }

        /// <summary>
        /// e.KeyData includes modifier bits, so Shift+Enter or Ctrl+Enter does not match Keys.Enter
        /// and does not finish.
        /// </summary>
        private void frmNumPad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && this.finishOnEnterKey)
                sbFinish_Click(sender, new EventArgs());
            else if (e.KeyData == Keys.NumLock)
                UpdateNUMLock();
            else if (e.KeyData == Keys.CapsLock)
                UpdateCAPSLock(); 
        }

        /// <summary>
        /// Toggles the language. The button's text and image then name the language a further click
        /// switches to. Refresh repaints every key, because the paint handler reads sLanguage.
        /// </summary>
        private void sbLanguage_Click(object sender, EventArgs e)
        {
            if (sLanguage == SelectLanguage.EN)
            {
                sLanguage = SelectLanguage.TH;
                this.sbLanguage.Text = "Eng";
                this.sbLanguage.Image = this.imageCollection1.Images["Eng"];
            }
            else
            {
                sLanguage = SelectLanguage.EN;
                this.sbLanguage.Text = "ไทย";
                this.sbLanguage.Image = this.imageCollection1.Images["Thai"];

            }

            this.Refresh();
        }

        /// <summary>
        /// Synthesises a real Caps Lock press so the system toggle state changes, then reads that
        /// state back into capsLock and the lock icon.
        /// </summary>
        private void sbCapsLock_Click(object sender, EventArgs e)
        {
            PressKeyboardButton(Keys.Capital);
            UpdateCAPSLock();
        }

        /// <summary>
        /// Shift is one-shot: it is cleared after the next key press. Refresh is needed because the
        /// letter labels depend on shiftLock; Ctrl and Alt do not affect labels, so their handlers
        /// skip it.
        /// </summary>
        private void sbShift_Click(object sender, EventArgs e)
        {
            if (shiftLock == Locked.Off)
                shiftLock = Locked.On;
            else
                shiftLock = Locked.Off;
            UpdateFuncLock();

            this.Refresh();
        }

        private void sbCtrl_Click(object sender, EventArgs e)
        {
            if (ctrlLock == Locked.Off)
                ctrlLock = Locked.On;
            else
                ctrlLock = Locked.Off;
            UpdateFuncLock();
        }

        private void sbAlt_Click(object sender, EventArgs e)
        {
            if (altLock == Locked.Off)
                altLock = Locked.On;
            else
                altLock = Locked.Off;
            UpdateFuncLock();
        }

        /// <summary>
        /// Draws the button label itself and blanks sb.Text so the built-in caption does not
        /// overlap. The Tag must hold four non-empty tokens, or the index and char1[0] accesses
        /// throw.
        /// </summary>
        private void sbChar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            SimpleButton sb;
            sb = sender as SimpleButton;
            sb.Text = "";

            System.Drawing.Font fn;
            fn = new System.Drawing.Font("Arial Unicode MS", 10);

            String key = sb.Tag.ToString();
            String[] keys;
            String char1, char2;
            keys = key.Split(' ');

            char1 = ""; char2 = "";
            if (sLanguage == SelectLanguage.EN)
            {
                char1 = keys[0];
                char2 = keys[1];
            }
            else
            {
                char1 = keys[2];
                char2 = keys[3];
            }

            // A first token from A to Z marks a letter key: only one glyph is drawn, the uppercase
            // token when Caps or Shift is on, otherwise token two. Any other key, including Thai
            // keys whose tokens are not A–Z, shows both glyphs stacked at y 2 and 16.
            if (char1[0] >= 'A' && char1[0] <= 'Z')
            {
                if (capsLock == Locked.On || shiftLock == Locked.On)
                    e.Graphics.DrawString(char1, fn, new SolidBrush(Color.Black), new PointF(8, 2));
                else
                    e.Graphics.DrawString(char2, fn, new SolidBrush(Color.Black), new PointF(8, 2));
            }
            else
            {
                e.Graphics.DrawString(char1, fn, new SolidBrush(Color.Black), new PointF(8, 2));
                e.Graphics.DrawString(char2, fn, new SolidBrush(Color.Black), new PointF(8, 16));
            }
        }

        /// <summary>
        /// Sends one stroke immediately, clears the one-shot modifiers and repaints, then arms the
        /// timer for auto-repeat while the button stays down.
        /// </summary>
        private void simpleButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SimpleButton sb;
            sb = sender as SimpleButton;
            SendKeyStoke(sb);
            SetFuncOff();
            this.Refresh();

            holdDownButton = sb;
            // The first repeat waits 800 ms plus the current clock millisecond, for example 800 +
            // 250 = 1050 ms, giving a first delay between 800 and 1799 ms.
            timer.Interval = 800 + DateTime.Now.Millisecond;
            timer.Start();
        }

        SimpleButton holdDownButton;

        /// <summary>
        /// DoEvents runs first so that a pending MouseUp can clear holdDownButton before this tick
        /// decides whether to repeat.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();

            if (holdDownButton == null)
            {
                timer.Stop();
            }
            else
            {
                // After the first delay, repeats come every 80 ms. The modifiers were already
                // cleared on press, so repeats carry no Shift/Ctrl/Alt prefix.
                timer.Interval = 80;
                SendKeyStoke(holdDownButton);
            }
        }

        /// <summary>
        /// A one-token Tag is sent as is, for example a SendKeys name in braces. Multi-token Tags
        /// are resolved by language, Shift and Caps below, then escaped and given modifier
        /// prefixes.
        /// </summary>
        private void SendKeyStoke(SimpleButton sb)
        {
            String sendKey = "";

            String key = sb.Tag.ToString();
            String[] keys;

            keys = key.Split(' ');

            if (keys.Length == 1)
            {
                sendKey = keys[0];
            }
            else
            {
                String char1, char2;
                char1 = ""; char2 = "";
                if (sLanguage == SelectLanguage.EN)
                {
                    // For letters, digits and symbols alike both picks below are keys[1], so Caps
                    // Lock does not change the token here. Shift still applies through the "+" prefix.
                    if (keys[0][0] >= 'A' && keys[0][0] <= 'Z')
                        char1 = keys[1];
                    else
                        char1 = keys[1];
                    char2 = keys[1];
                }
                else
                {
                    // For Thai, Shift and Caps each swap the pick between tokens 2 and 3. Shift
                    // off and Caps off gives token 3; exactly one of them on gives token 2; both
                    // on gives token 3 again.
                    if (shiftLock == Locked.Off)
                    {
                        char1 = keys[2];
                        char2 = keys[3];
                    }
                    else
                    {
                        char1 = keys[3];
                        char2 = keys[2];
                    }
                }

                if (capsLock == Locked.On)
                    sendKey = char1;
                else
                    sendKey = char2;
            }

            // The {SPACE} token becomes a literal space before the one-character escape check, so
            // the space is not wrapped.
            if (sendKey == "{SPACE}") sendKey = " ";
            // A lone brace, parenthesis, tilde or modifier character is wrapped in braces so
            // SendKeys types it instead of treating it as syntax. Brackets are sent as they are.
            if (sendKey.Length == 1 && "{}+^%~()".IndexOf(sendKey[0]) >= 0)
                sendKey = "{" + sendKey + "}";
            // The prefixes stack in the order Alt, Ctrl, Shift: with all three on, "a" is sent as
            // "%^+a".
            if (shiftLock == Locked.On) sendKey = "+" + sendKey;
            if (ctrlLock == Locked.On) sendKey = "^" + sendKey;
            if (altLock == Locked.On) sendKey = "%" + sendKey;

            System.Windows.Forms.SendKeys.Send(sendKey);
        }

        /// <summary>
        /// Only clears the held button; the timer stops itself on its next tick.
        /// </summary>
        private void simpleButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            holdDownButton = null;
        }
        #endregion frmKeyboard

        #region Function

        #region Update_Function

        /// <summary>
        /// Injects synthetic key events into the Windows input stream; used to toggle the real Caps
        /// Lock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);

        /// <summary>
        /// Bolds the left Shift, Ctrl and Alt buttons while their lock is On. The right-hand
        /// buttons are not restyled. New Font objects are created on every call.
        /// </summary>
        private void UpdateFuncLock()
        {
            System.Drawing.Font fnBold = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnNormal = new System.Drawing.Font("Tahoma", 9);

            if (shiftLock == Locked.On)
                sbShiftLeft.Appearance.Font = fnBold;
            else
                sbShiftLeft.Appearance.Font = fnNormal;

            if (ctrlLock == Locked.On)
                sbCtrlLeft.Appearance.Font = fnBold;
            else
                sbCtrlLeft.Appearance.Font = fnNormal;

            if (altLock == Locked.On)
                sbAltLeft.Appearance.Font = fnBold;
            else
                sbAltLeft.Appearance.Font = fnNormal;
        }

        /// <summary>
        /// Called after every sent key, which is what makes Shift, Ctrl and Alt apply to one stroke
        /// only.
        /// </summary>
        private void SetFuncOff()
        {
            shiftLock = Locked.Off;
            ctrlLock = Locked.Off;
            altLock = Locked.Off;
            UpdateFuncLock();
        }

        /// <summary>
        /// Insert and Num Lock only trigger a repaint; Caps Lock is the one that reads system
        /// state.
        /// </summary>
        private void UpdateKeys()
        {
            UpdateInsert();
            UpdateNUMLock();
            UpdateCAPSLock();
        }

        private void UpdateInsert()
        {
            this.Refresh();
        }

        private void UpdateNUMLock()
        {
            this.Refresh();
        }

        private void UpdateCAPSLock()
        {
            // Any nonzero result counts as on, whether from the toggle bit or the key-down bit.
            bool caps = GetKeyState(0x14) != 0;      // VK_CAPITAL 
            if (caps == true)
            {
                capsLock = Locked.On;
                this.sbCapsLock.Image = this.imageCollection2.Images["Lock"];
            }
            else
            {
                capsLock = Locked.Off;
                this.sbCapsLock.Image = null;
            }

            this.Refresh();
        }
        #endregion

        #region Send_KeyStroke

        /// <summary>
        /// Sends a key-down with the extended-key flag (1), then the same key with key-up (2)
        /// added, giving one full press and release.
        /// </summary>
        private void PressKeyboardButton(Keys keyCode)
        {
            keybd_event((byte)keyCode, 0x45, 1, 0);
            keybd_event((byte)keyCode, 0x45, 3, 0);
        }

        #endregion

        /// <summary>
        /// Leaves EditValue unchanged, so the caller should check DialogResult before using it.
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Copies the edited value out before setting OK, so the caller sees it once ShowDialog
        /// returns.
        /// </summary>
        private void sbFinish_Click(object sender, EventArgs e)
        {
            EditValue = this.textEdit1.EditValue;
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion Function

        #region Designer

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Standard designer disposal of the components container, which owns components such as
        /// the image collections.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton sbBackSpace;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton sbTab;
        private DevExpress.XtraEditors.SimpleButton sbCapsLock;
        private DevExpress.XtraEditors.SimpleButton sbShiftLeft;
        private DevExpress.XtraEditors.SimpleButton sbCtrlLeft;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.SimpleButton simpleButton28;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private DevExpress.XtraEditors.SimpleButton simpleButton30;
        private DevExpress.XtraEditors.SimpleButton sbEnter;
        private DevExpress.XtraEditors.SimpleButton simpleButton32;
        private DevExpress.XtraEditors.SimpleButton simpleButton33;
        private DevExpress.XtraEditors.SimpleButton simpleButton34;
        private DevExpress.XtraEditors.SimpleButton simpleButton35;
        private DevExpress.XtraEditors.SimpleButton simpleButton36;
        private DevExpress.XtraEditors.SimpleButton simpleButton37;
        private DevExpress.XtraEditors.SimpleButton simpleButton38;
        private DevExpress.XtraEditors.SimpleButton simpleButton39;
        private DevExpress.XtraEditors.SimpleButton simpleButton40;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private DevExpress.XtraEditors.SimpleButton simpleButton42;
        private DevExpress.XtraEditors.SimpleButton simpleButton43;
        private DevExpress.XtraEditors.SimpleButton sbShiftRight;
        private DevExpress.XtraEditors.SimpleButton simpleButton46;
        private DevExpress.XtraEditors.SimpleButton simpleButton47;
        private DevExpress.XtraEditors.SimpleButton simpleButton48;
        private DevExpress.XtraEditors.SimpleButton simpleButton49;
        private DevExpress.XtraEditors.SimpleButton simpleButton50;
        private DevExpress.XtraEditors.SimpleButton simpleButton51;
        private DevExpress.XtraEditors.SimpleButton simpleButton52;
        private DevExpress.XtraEditors.SimpleButton simpleButton53;
        private DevExpress.XtraEditors.SimpleButton simpleButton54;
        private DevExpress.XtraEditors.SimpleButton simpleButton55;
        private DevExpress.XtraEditors.SimpleButton simpleButton44;
        private DevExpress.XtraEditors.SimpleButton sbAltLeft;
        private DevExpress.XtraEditors.SimpleButton simpleButton57;
        private DevExpress.XtraEditors.SimpleButton simpleButton58;
        private DevExpress.XtraEditors.SimpleButton sbAltRight;
        private DevExpress.XtraEditors.SimpleButton sbCtrlRight;
        private DevExpress.XtraEditors.SimpleButton simpleButton61;
        private DevExpress.XtraEditors.SimpleButton simpleButton63;
        private DevExpress.XtraEditors.SimpleButton simpleButton64;
        private DevExpress.XtraEditors.SimpleButton simpleButton65;
        private DevExpress.XtraEditors.SimpleButton simpleButton62;
        private DevExpress.XtraEditors.SimpleButton simpleButton66;
        private DevExpress.XtraEditors.SimpleButton simpleButton67;
        private DevExpress.XtraEditors.SimpleButton simpleButton68;
        private DevExpress.XtraEditors.SimpleButton simpleButton69;
        private DevExpress.XtraEditors.SimpleButton simpleButton70;
        private DevExpress.XtraEditors.SimpleButton simpleButton71;
        private DevExpress.XtraEditors.SimpleButton sbLanguage;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.SimpleButton simpleButton45;
        private DevExpress.XtraEditors.SimpleButton simpleButton56;
        private DevExpress.XtraEditors.SimpleButton simpleButton59;
        private DevExpress.XtraEditors.SimpleButton simpleButton60;
        private DevExpress.XtraEditors.SimpleButton simpleButton74;
        private DevExpress.XtraEditors.SimpleButton simpleButton75;
        private DevExpress.XtraEditors.SimpleButton simpleButton76;
        private DevExpress.XtraEditors.SimpleButton simpleButton77;
        private DevExpress.XtraEditors.SimpleButton simpleButton79;
        private DevExpress.XtraEditors.SimpleButton simpleButton80;
        private DevExpress.XtraEditors.SimpleButton simpleButton81;
        private DevExpress.XtraEditors.SimpleButton simpleButton82;
        /// <summary>
        /// The editor that sent keystrokes land in when it has focus; its EditValue becomes the
        /// dialog's result.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        /// <summary>
        /// Shows the caption passed to SetTextEdit.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lc_Caption;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbFinish;

        #endregion Designer
    }
}
