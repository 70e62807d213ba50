/*
 * Checks two pieces the POS program wires up when it starts. The first test builds a database with
 * one product and clears the bar-code picker's static form and form type. It then runs the POS
 * Program.SetLibrary by reflection and asks the picker for bar code BC1, expecting product P1. The
 * second test drives the on-screen keyboard from an Application.Idle handler that fires once the
 * dialog is visible. That handler calls the keyboard's private click and mouse handlers by
 * reflection while GetTextEditValue blocks in the dialog's loop.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The pickers the POS start (022) hands on, and the on-screen keyboard (018).
    /// </summary>
    [Collection("SqlServer")]
    public class PosPickersKeyboardTests
    {
        private readonly SqlServerFixture server;

        public PosPickersKeyboardTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void The_pos_start_hands_on_the_product_picker_that_finds_a_scanned_code()
        {
            // The saved connection is shared static state, so the finally block puts it back and
            // later tests see the one they had.
            string saved = PxFile.File.DatabaseConnection;
            try
            {
                string connection = this.server.NewDatabase();
                SqlServerFixture.SaveConnectionProfile(connection);
                PosTests.Product(new PxData(new PxDb(connection)), 1, 20m, true);
                // Both picker slots are emptied first, so the lookup below can only use what
                // SetLibrary puts there.
                PxBaseMas.Product.Barcode.TypeOfFormGetItems = null;
                PxBaseMas.Product.Barcode.FormGetItems = null;

                // SetLibrary is static and takes no parameters, so it is invoked with a null
                // target and no arguments.
                Assembly.Load("Elvotor.App.POS").GetType("Elvotor.App.POS.Program").GetMethod("SetLibrary").Invoke(null, null);

                // As the sale screen asks for a typed code it does not hold (frmPOS GetItemByDialog).
                DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(false, "MP.MPType <> 100", "(BC.BCCode = 'BC1')", "(BC.BCCode LIKE '%BC1%')", true);

                // PosTests.Product stored product 1 with code P1 and bar code BC1, so the
                // exact-code filter must match one row; Single throws on none or several.
                Assert.Equal("P1", Convert.ToString(rows.Single()["MPCode"]));
            }
            finally
            {
                PxFile.File.DatabaseConnection = saved;
                // Any picker form the lookup created is disposed and both slots are emptied, so no
                // window or type carries into the next test.
                if (PxBaseMas.Product.Barcode.FormGetItems != null)
                    PxBaseMas.Product.Barcode.FormGetItems.Dispose();
                PxBaseMas.Product.Barcode.FormGetItems = null;
                PxBaseMas.Product.Barcode.TypeOfFormGetItems = null;
            }
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Invokes a private instance handler of the keyboard by name with the given sender and
        /// event args; a wrong name makes GetMethod return null and the call throw.
        /// </summary>
        private static object Call(frmKeyboard kb, string method, object sender, EventArgs e)
        {
            return typeof(frmKeyboard).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kb, new object[] { sender, e });
        }

        private static object CapsLock(frmKeyboard kb)
        {
            // Reads the private capsLock field as a boxed object, so the test can compare two
            // states without depending on the field's type.
            return typeof(frmKeyboard).GetField("capsLock", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(kb);
        }

        /// <summary>A key of the keyboard pressed and let go, found by its Tag.</summary>
        private static void Press(frmKeyboard kb, string tag)
        {
            // Only the form's direct child controls are searched, and First throws if no key
            // carries this exact Tag string.
            Control key = kb.Controls.Cast<Control>().First(c => tag.Equals(c.Tag));
            Call(kb, "simpleButton_MouseDown", key, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Call(kb, "simpleButton_MouseUp", key, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // DoEvents lets messages posted by the mouse handlers run before the next key is
            // pressed.
            Application.DoEvents();
        }

        [Fact]
        public void The_keyboard_toggles_caps_lock_and_types_a_shifted_letter_and_a_digit()
        {
            object capsAtLoad = null, capsPressed = null;
            EventHandler idle = null;
            // Runs on each idle pass of the UI loop and returns at once until a visible keyboard
            // exists.
            idle = delegate
            {
                frmKeyboard kb = Application.OpenForms.OfType<frmKeyboard>().FirstOrDefault(f => f.Visible);
                if (kb == null)
                    return;
                // The handler is unhooked before it acts, so the presses happen only once even
                // though idle keeps firing while the dialog runs.
                Application.Idle -= idle;
                // Keys are pressed once the dialog's own loop runs.
                kb.BeginInvoke((MethodInvoker)delegate
                {
                    // What a window manager does for the shown window: it takes the X input
                    // focus, so SendKeys types into its box.
                    IntPtr display = XOpenDisplay(IntPtr.Zero);
                    XSetInputFocus(display, kb.Handle, 2, IntPtr.Zero);
                    XCloseDisplay(display);

                    // Caps Lock is read at load and after one click, then clicked a second time so
                    // typing starts from the state it had at load.
                    capsAtLoad = CapsLock(kb);
                    Call(kb, "sbCapsLock_Click", null, EventArgs.Empty);
                    capsPressed = CapsLock(kb);
                    Call(kb, "sbCapsLock_Click", null, EventArgs.Empty);

                    // Shift is set before the P key. The expected P1 shows that it shifts that one
                    // key only, because the next key gives its digit 1.
                    Call(kb, "sbShift_Click", null, EventArgs.Empty);
                    Press(kb, "P p \u0e0d \u0e22");
                    Press(kb, "! 1 + \u0e45");
                    Call(kb, "sbFinish_Click", null, EventArgs.Empty);
                });
            };
            Application.Idle += idle;

            // This call blocks until sbFinish_Click ends the dialog and returns the typed text;
            // the idle handler above does all the typing.
            object typed = PxForm.Keyboard.GetTextEditValue("Code", (object)null, false);

            Assert.NotEqual(capsAtLoad, capsPressed);
            Assert.Equal("P1", typed);
        }
    }
}
