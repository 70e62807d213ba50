using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Elvotor.Util
{
    /// <summary>
    /// Holds the shared components of the application, such as the style controller every editor is
    /// given by PxStyle.SetStyleController. It is never shown.
    /// </summary>
    public partial class frmComponent : XtraForm
    {
        private IContainer components = null;
        public StyleController styleController1;

        public frmComponent()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.styleController1 = new StyleController(this.components);
            ((ISupportInitialize)(this.styleController1)).BeginInit();
            this.styleController1.Appearance.Font = PxStyle.FontTahoma9_75pt_Regular;
            this.styleController1.Appearance.Options.UseFont = true;
            this.Name = "frmComponent";
            this.Text = "frmComponent";
            ((ISupportInitialize)(this.styleController1)).EndInit();
        }
    }
}
