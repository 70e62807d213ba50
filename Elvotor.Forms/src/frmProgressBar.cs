/*
 * Wraps a designer-built window and exposes its progress bar and label, so callers update them
 * directly.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elvotor.Forms
{
    public partial class frmProgressBar : XtraForm
    {
        #region Constructors
        public ProgressBarControl ProgressBar { get { return this.progressBarControl1; } }
        public LabelControl Label { get { return this.labelControl1; } }
        public frmProgressBar(string caption)
        {
            InitializeComponent();
            Text = caption;
            // Clears the designer placeholder text until a caller sets Label.
            labelControl1.Text = "";
        }
        #endregion
    }
}
