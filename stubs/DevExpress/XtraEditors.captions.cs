// Stand-in for DevExpress WinForms: a SimpleButton draws its caption as the library's button does. Not the real
// library: Mono's Button leaves out a caption whose line (a Thai one, or a larger font) is taller than its
// button less 8 pixels, so such a caption is drawn here over the whole button.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(this.Text) || TextRenderer.MeasureText(this.Text, this.Font).Height <= this.ClientSize.Height - 8)
                return;
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.Enabled ? this.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.HidePrefix);
        }
    }
}
