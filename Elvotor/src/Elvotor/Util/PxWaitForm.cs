/*
 * Shows a DevExpress wait form as soon as an instance is created, with the given caption and
 * description, and hides it when Close is called.
 */
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;

namespace Elvotor.Util
{
    public class PxWaitForm
    {
        public SplashScreenManager sp;
        public PxWaitForm()
            : this("Please Wait", "Loading..")
        {
        }
        public PxWaitForm(string caption) : this(caption, "Loading..")
        {
        }
        public PxWaitForm(string caption, string description)
        {
            // Created with no parent form and WaitForm1 as the form type; the wait form is shown
            // at once and stays until Close is called.
            sp = new SplashScreenManager(null, typeof(WaitForm1), true, true);
            sp.ShowWaitForm();
            sp.SetWaitFormCaption(caption);
            sp.SetWaitFormDescription(description);
        }
        public void Close()
        {
            sp.CloseWaitForm();
        }
    }
}
