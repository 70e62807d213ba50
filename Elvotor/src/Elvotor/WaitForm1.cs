using DevExpress.XtraWaitForm;

namespace Elvotor
{
    /// <summary>
    /// The wait form shown through SplashScreenManager while long work runs (PxWaitForm, PxDb); its
    /// caption and description are set by the manager.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            this.Text = "Please Wait";
            this.SetCaption("Please Wait");
            this.SetDescription("Loading ...");
        }
    }
}
