// Stand-in for DevExpress XtraForm (a small working replacement on Windows Forms): the activation Windows (as any
// window manager) gives a form. When a window closes the next one is activated, and a click activates the window
// clicked. Mono with no window manager does neither, so after a dialog, a branch form or a message box closed no key
// (Ctrl+N, Enter, typing) reached any window of the program.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        static XtraForm()
        {
            Application.AddMessageFilter(new ClickActivation());
        }

        /// <summary>The top-level form that held the focus when this one was loaded.</summary>
        private Form previousForm;

        protected override void OnLoad(EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form != this && !form.IsMdiChild && form.ContainsFocus)
                    previousForm = form;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// A closed top-level form hands activation to its owner, else to the form that held the focus before it, else
        /// to the last other open top-level form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (this.IsMdiChild)
                return;
            Form next = this.Owner ?? previousForm;
            for (int i = Application.OpenForms.Count - 1; (next == null || !next.Visible) && i >= 0; i--)
            {
                Form form = Application.OpenForms[i];
                if (form != this && form.Visible && !form.IsMdiChild)
                    next = form;
            }
            if (next != null && next.Visible)
                ActivateAndFocus(next);
        }

        /// <summary>Activates the form and gives its active control the focus (Activate alone sets no focus here).</summary>
        private static void ActivateAndFocus(Form form)
        {
            form.Activate();
            (form.ActiveControl ?? form).Focus();
        }

        /// <summary>A mouse button pressed in a top-level form that holds no focus raises and activates it.</summary>
        private sealed class ClickActivation : IMessageFilter
        {
            private const int WM_LBUTTONDOWN = 0x201;
            private const int WM_RBUTTONDOWN = 0x204;

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_LBUTTONDOWN && m.Msg != WM_RBUTTONDOWN)
                    return false;
                Control control = Control.FromHandle(m.HWnd);
                Form form = control == null ? null : control.FindForm();
                while (form != null && form.IsMdiChild)
                    form = form.MdiParent;
                if (form != null && form.Enabled && !form.ContainsFocus)
                {
                    form.BringToFront();
                    ActivateAndFocus(form);
                }
                return false;
            }
        }
    }
}
