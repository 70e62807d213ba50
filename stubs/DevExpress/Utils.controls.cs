// Stand-in for DevExpress.Utils tool-tip controller used by Elvotor.Controls: hints shown with a Windows
// Forms ToolTip at a screen point. Written from the callers; a stand-in.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public partial class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private Form hintOwner;

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public bool ShowBeak
        {
            get { return toolTip.IsBalloon; }
            set { toolTip.IsBalloon = value; }
        }

        public int AutoPopDelay
        {
            get { return toolTip.AutoPopDelay; }
            set { toolTip.AutoPopDelay = value; }
        }

        /// <summary>
        /// Shows a hint at a screen point, over the active form.
        /// </summary>
        public void ShowHint(string toolTipText, Point location)
        {
            hintOwner = Form.ActiveForm;
            if (hintOwner == null)
                return;
            toolTip.Show(toolTipText, hintOwner, hintOwner.PointToClient(location), toolTip.AutoPopDelay > 0 ? toolTip.AutoPopDelay : 5000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
