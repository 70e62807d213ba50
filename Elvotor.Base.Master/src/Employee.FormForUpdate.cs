using System.Windows.Forms;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Employee
        {
            /// <summary>
            /// Key handlers of an employee form opened for update: they keep controlPressed in step with
            /// the Ctrl key, as the other master classes do.
            /// </summary>
            static void FormForUpdate_KeyDown(object sender, KeyEventArgs e)
            {
                controlPressed = e.Control;
            }

            static void FormForUpdate_KeyUp(object sender, KeyEventArgs e)
            {
                controlPressed = false;
            }
        }
    }
}
