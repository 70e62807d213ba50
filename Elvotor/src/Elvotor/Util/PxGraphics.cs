using System;
using System.Drawing;
using System.Drawing.Text;

namespace Elvotor.Util
{
    /// <summary>
    /// Drawing helpers of the payment and currency buttons.
    /// </summary>
    public static class PxGraphics
    {
        /// <summary>
        /// The text drawn in black on a transparent bitmap just large enough to hold it, in Tahoma
        /// of the given point size (currency symbols and names on the cash buttons).
        /// </summary>
        public static Image CreateBitmapFromText(string text, float fontSize)
        {
            using (Font font = new Font("Tahoma", fontSize, FontStyle.Regular, GraphicsUnit.Point))
            {
                Size size;
                using (Bitmap probe = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(probe))
                {
                    SizeF measured = g.MeasureString(text, font);
                    size = new Size(Math.Max(1, (int)Math.Ceiling(measured.Width)), Math.Max(1, (int)Math.Ceiling(measured.Height)));
                }
                Bitmap bitmap = new Bitmap(size.Width, size.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.Transparent);
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    g.DrawString(text, font, Brushes.Black, 0, 0);
                }
                return bitmap;
            }
        }
    }
}
