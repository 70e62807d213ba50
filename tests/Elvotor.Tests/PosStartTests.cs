/*
 * Runs the POS start-up on a new database: the POS Program.SetLibrary set-up by reflection, then
 * PxBasePOS.LogOnPOS. A one-shot Application.Idle handler drives the log-on screen and hands the
 * visible screen to each test's callback. It closes the screen if the callback left it open, so
 * LogOnPOS can return, and the saved connection is restored afterwards. One test logs cashier 001
 * on and checks the session and the terminal's log status; the other presses Ctrl+Space and
 * expects no log-on.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Elvotor.Base.POS;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The POS start (022) as Program.Main runs it: its library set-up, then the cashier's
    /// log-on through frmLogOnPOS.
    /// </summary>
    [Collection("SqlServer")]
    public class PosStartTests
    {
        private readonly SqlServerFixture server;

        public PosStartTests(SqlServerFixture server)
        {
            this.server = server;
        }

        private static object Field(object o, string name)
        {
            // Looks the field up on the object's runtime type, public or not; a wrong name gives
            // null and the GetValue call throws.
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Program.Main's library set-up on a new database, then the log-on screen as PxBasePOS.LogOnPOS
        /// shows it: onScreen acts on it, and the screen is closed if it is still open.
        /// </summary>
        private bool LogOnThroughTheScreen(Action<Form> onScreen)
        {
            string saved = PxFile.File.DatabaseConnection;
            try
            {
                // Each call works on a new database whose connection is saved as the profile that
                // SetLibrary and the log-on read.
                SqlServerFixture.SaveConnectionProfile(this.server.NewDatabase());

                Type program = Assembly.Load("Elvotor.App.POS").GetType("Elvotor.App.POS.Program");
                program.GetMethod("SetLibrary").Invoke(null, null);

                EventHandler idle = null;
                idle = delegate
                {
                    // The match is on the exact type, so only a visible frmLogOnPOS itself is
                    // taken.
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(frmLogOnPOS) && f.Visible);
                    if (form == null)
                        return;
                    Application.Idle -= idle;
                    onScreen(form);
                    // Closing a screen the callback left open lets LogOnPOS return instead of
                    // waiting for input.
                    if (form.Visible)
                        form.Close();
                };
                Application.Idle += idle;

                // LogOnPOS shows the screen. The idle handler runs inside that screen's loop, and
                // the returned value tells whether a cashier was logged on.
                return PxBasePOS.LogOnPOS();
            }
            finally
            {
                PxFile.File.DatabaseConnection = saved;
            }
        }

        [Fact]
        public void The_cashier_logs_on_to_the_head_office_terminal_and_opens_a_shift()
        {
            Assert.True(LogOnThroughTheScreen(form =>
            {
                ((Control)Field(form, "te_STCode")).Text = "001";
                ((Control)Field(form, "te_Password")).Text = "001";
                ((Button)Field(form, "sbLogOn")).PerformClick();
            }));

            // The log-on with code 001 and password 001 is expected to give branch 100, terminal
            // 001, cashier 100000001 and shift 1.
            Assert.Equal(100, PxBasePOS.CurrentSession.BH_Id);
            Assert.Equal("001", PxBasePOS.CurrentSession.TMCode);
            Assert.Equal(100000001, PxBasePOS.CurrentSession.CashierId);
            Assert.Equal(1, PxBasePOS.CurrentSession.ShiftNo);
            // LogStatus in POS_TM marks terminal 001 of branch 100 as logged on.
            Assert.Equal("True", Convert.ToString(PxBasePOS.Db.GetScalar("SELECT LogStatus FROM POS_TM WHERE BH_Id = 100 AND TMCode = '001'")));
        }

        [Fact]
        public void Ctrl_Space_on_the_log_on_screen_logs_no_cashier_on_without_a_password()
        {
            bool stillOpen = false;
            Assert.False(LogOnThroughTheScreen(form =>
            {
                // The private KeyDown handler is called directly with Ctrl+Space, with the form as
                // sender.
                form.GetType().GetMethod("frmLogOnPOS_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, new KeyEventArgs(Keys.Control | Keys.Space) });
                // Visibility is read inside the callback, before the helper closes the screen.
                stillOpen = form.Visible;
            }));

            Assert.True(stillOpen);
            // The terminal's row in POS_TM stays logged off.
            Assert.Equal("False", Convert.ToString(PxBasePOS.Db.GetScalar("SELECT LogStatus FROM POS_TM WHERE BH_Id = 100 AND TMCode = '001'")));
        }
    }
}
