// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm (wait forms): a plain stand-in on Windows
// Forms written from the project's callers; the wait form is shown modeless on the calling thread.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// A small window with a caption and a description line.
    /// </summary>
    public partial class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label captionLabel = new Label();
        private readonly Label descriptionLabel = new Label();

        public WaitForm()
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(260, 66);
            captionLabel.SetBounds(12, 10, 236, 20);
            captionLabel.Font = new Font(this.Font, FontStyle.Bold);
            descriptionLabel.SetBounds(12, 36, 236, 20);
            this.Controls.Add(captionLabel);
            this.Controls.Add(descriptionLabel);
        }

        public virtual void SetCaption(string caption)
        {
            captionLabel.Text = caption;
        }

        public virtual void SetDescription(string description)
        {
            descriptionLabel.Text = description;
        }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreenManager : IDisposable
    {
        private readonly Form parentForm;
        private readonly Type formType;
        private Form shown;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored in this stub, so the form never fades; DevExpress
        /// fades it in and out when they are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.formType = formType;
        }

        public bool IsSplashFormVisible
        {
            get { return shown != null && !shown.IsDisposed && shown.Visible; }
        }

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible)
                return;
            // The form is created and shown on the calling thread, so it repaints only when that
            // thread handles messages; DevExpress runs the wait form on a thread of its own.
            shown = (Form)Activator.CreateInstance(formType);
            if (parentForm != null)
                shown.StartPosition = FormStartPosition.CenterParent;
            shown.Show(parentForm);
            shown.Refresh();
        }

        public void CloseWaitForm()
        {
            if (shown != null)
            {
                shown.Close();
                shown.Dispose();
                shown = null;
            }
        }

        public void SetWaitFormCaption(string caption)
        {
            DevExpress.XtraWaitForm.WaitForm form = shown as DevExpress.XtraWaitForm.WaitForm;
            if (form != null)
            {
                form.SetCaption(caption);
                form.Refresh();
            }
        }

        public void SetWaitFormDescription(string description)
        {
            DevExpress.XtraWaitForm.WaitForm form = shown as DevExpress.XtraWaitForm.WaitForm;
            if (form != null)
            {
                form.SetDescription(description);
                form.Refresh();
            }
        }

        public void SendCommand(Enum cmd, object arg)
        {
            DevExpress.XtraWaitForm.WaitForm form = shown as DevExpress.XtraWaitForm.WaitForm;
            if (form != null)
                form.ProcessCommand(cmd, arg);
        }

        public void Dispose()
        {
            CloseWaitForm();
        }
    }
}
