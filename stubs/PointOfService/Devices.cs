// Stand-in for POS for .NET (Microsoft.PointOfService) devices: receipt printer, cash drawer and line
// display. Not the real library: each writes what it prints or shows to its text file (PosCommon.OutputFile).
using System;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.PointOfService
{
    /// <summary>Receipt printer: each printed line, stripped of its escape sequences, goes to the file.</summary>
    public class PosPrinter : PosCommon
    {
        public const int PrinterBitmapCenter = -2;
        public const int PrinterBarCodeCenter = -2;

        internal PosPrinter(DeviceInfo device) : base(device)
        {
            this.CharacterSet = 874;
            this.CharacterSetList = new int[] { 437, 874, 997, 998, 999 };
            this.RecLineChars = 42;
            this.RecLineWidth = 512;
            this.CapRecBitmap = true;
            this.CapRecBarCode = true;
        }

        public bool AsyncMode { get; set; }
        public int CharacterSet { get; set; }
        public int[] CharacterSetList { get; private set; }
        public int RecLineChars { get; set; }
        public int RecLineWidth { get; private set; }
        public bool CapRecBitmap { get; private set; }
        public bool CapRecBarCode { get; private set; }

        /// <summary>
        /// The real ClearOutput also drops output still queued by asynchronous printing; here
        /// nothing is queued, so only the open check is made.
        /// </summary>
        public void ClearOutput()
        {
            this.CheckOpen();
        }

        /// <summary>
        /// The bitmap is not kept for later printing as on a real printer; only the file's
        /// existence is checked.
        /// </summary>
        public void SetBitmap(int bitmapNumber, PrinterStation station, string fileName, int width, int alignment)
        {
            this.CheckEnabled();
            if (!System.IO.File.Exists(fileName))
            {
                throw new PosControlException("Bitmap file not found: " + fileName, ErrorCode.NoExist);
            }
        }

        public void PrintNormal(PrinterStation station, string data)
        {
            this.CheckEnabled();
            string text = data ?? string.Empty;
            if (text.Contains("\x1B|fP") || text.Contains("\x1B|P"))
            {
                text = text.Replace("\x1B|fP", string.Empty).Replace("\x1B|P", string.Empty);
                this.WriteLines(text);
                this.Write("---------------------------------------- (cut)");
                return;
            }
            this.WriteLines(text);
        }

        public void PrintMemoryBitmap(PrinterStation station, Bitmap data, int width, int alignment)
        {
            this.CheckEnabled();
            this.Write("[bitmap " + (data == null ? 0 : data.Width) + "x" + (data == null ? 0 : data.Height) + "]");
        }

        public void PrintBarCode(PrinterStation station, string data, BarCodeSymbology symbology, int height, int width, int alignment, BarCodeTextPosition textPosition)
        {
            this.CheckEnabled();
            this.Write("[barcode " + symbology + ": " + data + "]");
        }

        private void WriteLines(string text)
        {
            // Escape sequences (ESC '|' ... letter) only change the print style or feed; they are dropped.
            string plain = Regex.Replace(text, "\x1B\\|[0-9A-Za-z#]*?[A-Za-z]", string.Empty);
            if (plain.EndsWith("\n"))
            {
                plain = plain.Substring(0, plain.Length - 1);
            }
            this.Write(plain);
        }
    }

    /// <summary>Cash drawer: opening is written to the file; the drawer reports open, then shut at once.</summary>
    public class CashDrawer : PosCommon
    {
        public const int StatusClosed = 0;
        public const int StatusOpen = 1;

        internal CashDrawer(DeviceInfo device) : base(device)
        {
        }

        public bool DrawerOpened { get; private set; }

        public void OpenDrawer()
        {
            this.CheckEnabled();
            this.Write("[drawer opened " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "]");
            this.DrawerOpened = true;
            this.RaiseStatusUpdate(StatusOpen);
            this.DrawerOpened = false;
            this.RaiseStatusUpdate(StatusClosed);
        }
    }

    /// <summary>Line display: text set at a place or in the marquee window is written to the file.</summary>
    public class LineDisplay : PosCommon
    {
        internal LineDisplay(DeviceInfo device) : base(device)
        {
        }

        public DisplayMarqueeFormat MarqueeFormat { get; set; }
        public DisplayMarqueeType MarqueeType { get; set; }
        public int MarqueeRepeatWait { get; set; }
        public int MarqueeUnitWait { get; set; }

        public void DisplayTextAt(int row, int column, string data)
        {
            this.CheckEnabled();
            this.Write("[" + row + "," + column + "] " + data);
        }

        public void DisplayText(string data, DisplayTextMode attribute)
        {
            this.CheckEnabled();
            this.Write("[window] " + data);
        }

        /// <summary>
        /// No window is made or switched to, unlike a real line display; the result is always 1 and
        /// later text is written as before.
        /// </summary>
        public int CreateWindow(int viewportRow, int viewportColumn, int viewportHeight, int viewportWidth, int windowHeight, int windowWidth)
        {
            this.CheckEnabled();
            return 1;
        }

        public void DestroyWindow()
        {
            this.CheckEnabled();
        }
    }
}
