/*
 * Wraps the POS hardware of one terminal and lays out its receipts. PosPrinter drives a UnifiedPOS
 * receipt printer through Microsoft.PointOfService, splits lines with Thai marks above or below
 * the letters into stacked passes, and mirrors each line to PxBasePOS.EJournal. CashDrawer and
 * LineDisplay each talk either to a service object or to a raw serial port, chosen by comparing
 * the logical name with a fixed string. EDC frames requests to a card terminal on a serial port
 * and turns its replies into approval events. PosTerminal loads the terminal's POS_TM row as
 * settings and holds the device objects, which PosTicket uses to print. Each device must be
 * constructed, then DeviceOpen, before output.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Media;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using Microsoft.PointOfService;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Base.Master;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Holds the nested device classes and shared enums. It has no state of its own.
    /// </summary>
    public class PxBaseDevice
    {
        public PxBaseDevice()
        {

        }

        #region Printer

        /// <summary>
        /// One receipt printer, with the character set and Unicode mode used on every print call.
        /// All printing methods return silently when Device is null, but still write to the
        /// electronic journal.
        /// </summary>
        public class PosPrinter
        {
            public int CharacterSet;
            /// <summary>
            /// When true, strings go to the printer unchanged. When false, each character is first
            /// reduced to one byte by UnicodeToAscii.
            /// </summary>
            public bool IsUnicode = false;
            public Microsoft.PointOfService.PosPrinter Device = null;
            public Microsoft.PointOfService.DeviceInfo DeviceInfo = null;
            /// <summary>
            /// Static, so it is shared by every PosPrinter. It records the feed that ended the
            /// previous line, and the next line adds 20 minus this value before itself. After a
            /// plain line (15) the next line gets 5 more. After a line with a row below the letters
            /// (5) it gets 15 more.
            /// </summary>
            private static int lastFeedUnit = 0;

            /// <summary>
            /// Set by StoreBitmap. PrintBitmap prints the logo only when it is true.
            /// </summary>
            public bool HasBitmap { get; set; }

            /// <summary>
            /// Falls back to 40 when no device was found, so padding, centring and rules still
            /// produce widths for the journal.
            /// </summary>
            public int RecLineChars
            {
                get
                {
                    if (Device != null)
                    {
                        return Device.RecLineChars;
                    }
                    else
                    {
                        return 40;
                    }
                }
            }

            /// <summary>
            /// Looks up the logical name in the OPOS configuration. When no device matches, Device
            /// stays null and the object only journals. The device is not opened here; DeviceOpen
            /// must follow.
            /// </summary>
            public PosPrinter(string logicalName, int charaterSet, bool isUnicode)
            {
                CharacterSet = charaterSet;
                IsUnicode = isUnicode;

                PosExplorer posExplorer = new PosExplorer();
                DeviceInfo = posExplorer.GetDevice(DeviceType.PosPrinter, logicalName);

                if (DeviceInfo == null)
                {
                    return;
                }
                Device = posExplorer.CreateInstance(DeviceInfo) as Microsoft.PointOfService.PosPrinter;
            }

            /// <summary>
            /// Leaves Device null, which turns every print call into journal-only output.
            /// </summary>
            public PosPrinter()
            {

            }

            #region Device Common

            private void RaiseError(string msg)
            {
                System.Windows.Forms.MessageBox.Show(PxResource.SetText_TH_EN("เครื่องพิมพ์ไม่พร้อม กรุณาตรวจสอบ!\n",
                    "POS Printer is not ready!\n") + msg, "Device Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            /// <summary>
            /// Open, Claim with a 1000 ms timeout, ClearOutput, then enable. AsyncMode makes
            /// PrintNormal queue output and return, which is why DeviceClose waits for the Busy
            /// state to end. Any exception shows the error and closes the device again.
            /// </summary>
            public void DeviceOpen()
            {
                if (Device == null)
                {
                    return;
                }

                try
                {
                    Device.Open();
                    Device.Claim(1000);
                    Device.ClearOutput();

                    if (Device.Claimed)
                    {
                        Device.DeviceEnabled = true;
                        Device.AsyncMode = true;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Cannot open printer device!");
                    }
                }
                catch (Microsoft.PointOfService.PosException ex)
                {
                    RaiseError(ex.Message);
                    DeviceClose();
                }
                catch (Exception ex)
                {
                    RaiseError(ex.Message);
                    DeviceClose();
                }
            }

            /// <summary>
            /// Any exception, including a null Device, reads as false, so callers can test this
            /// without checking Device first.
            /// </summary>
            public bool DeviceOpened
            {
                get
                {
                    try
                    {
                        return Device.DeviceEnabled;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            /// <summary>
            /// Polls the device every 100 ms while it is Busy, so queued asynchronous output
            /// finishes before Close. Errors while closing are ignored.
            /// </summary>
            public void DeviceClose()
            {
                if (Device == null)
                {
                    return;
                }

                try
                {
                    while (Device.State == ControlState.Busy)
                    {
                        System.Threading.Thread.Sleep(100);
                    }

                    Device.Close();
                }
                catch
                {

                }
            }

            #endregion

            #region Bitmap

            /// <summary>
            /// Writes the logo as a BMP file in the user's profile folder, because SetBitmap takes
            /// a file path. The file is written even when the printer cannot print bitmaps, in
            /// which case HasBitmap keeps its old value.
            /// </summary>
            public void StoreBitmap(Image logo)
            {
                if (Device == null)
                {
                    return;
                }

                if (logo == null)
                {
                    return;
                }

                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Ticket.Logo.bmp");

                logo.Save(path, ImageFormat.Bmp);

                if (!Device.CapRecBitmap)
                {
                    return;
                }

                // Tries up to 5 times. A failure with the exact "It is not initialized." message
                // waits 1 second before the next try, other PosControlExceptions retry at once,
                // and the first success leaves the loop.
                bool result = false;
                for (int i = 0; i < 5; ++i)
                {
                    try
                    {
                        // Registers the file as bitmap number 1 on the receipt station, half the
                        // receipt line width wide and centred. PrintBitmap refers to that number.
                        Device.SetBitmap(1, PrinterStation.Receipt, path, Device.RecLineWidth / 2, Microsoft.PointOfService.PosPrinter.PrinterBitmapCenter);
                        result = true;
                    }
                    catch (Microsoft.PointOfService.PosControlException ex)
                    {
                        if (ex.ErrorCode == ErrorCode.Failure && ex.ErrorCodeExtended == 0 && ex.Message == "It is not initialized.")
                        {
                            System.Threading.Thread.Sleep(1000);
                        }
                        continue;
                    }
                    break;
                }
                if (!result)
                {
                    MessageBox.Show("Failed to set bitmap.", "Printer_SampleStep12", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Records the result of the last attempt, so a failed store disables logo printing
                // until the next successful one.
                HasBitmap = result;
            }

            public void PrintBitmap()
            {
                if (Device == null)
                {
                    return;
                }

                // Nothing is printed while PxBasePOS.Printable.EnablePrinting is off. The logo is
                // never journaled.
                if (PxBasePOS.Printable.EnablePrinting)
                {
                    if (!Device.CapRecBitmap)
                    {
                        return;
                    }

                    if (HasBitmap)
                    {
                        // UnifiedPOS escape that prints the stored bitmap number 1 registered by
                        // StoreBitmap.
                        Device.PrintNormal(PrinterStation.Receipt, "\x001B" + "|1B");
                    }
                }
            }

            #endregion

            #region Printing
            
            /// <summary>
            /// Encodes with Windows code page 874 and turns each byte into a char of the same
            /// value. The result has one char per byte, 0–255, which the printer receives as
            /// single-byte codes. In Unicode mode, or with no device, the text comes back
            /// unchanged.
            /// </summary>
            private string UnicodeToAscii(string unicodeString)
            {
                if (IsUnicode || Device==null)
                {
                    return unicodeString;
                }
 
                byte[] unicodeBytes = System.Text.Encoding.GetEncoding(874).GetBytes(unicodeString);
                string asciiString = "";
                for (int i = 0; i < unicodeBytes.Length; i++)
                {
                    asciiString += Convert.ToString(Convert.ToChar(unicodeBytes[i]));
                }
                return asciiString;
            }

            /// <summary>
            /// Only code points U+0E01 through U+0E2E count. A string holding other characters from
            /// the Thai block, but none of these, returns false and is printed in a single pass.
            /// </summary>
            private bool HasThaiChar(string s)
            {
                foreach (char c in s)
                {
                    if (c >= 0x0E01 && c <= 0x0E2E)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Printed width in cells. Characters that Vowel classes as above or below marks stack
            /// on the previous cell and are not counted. A letter followed by one upper and one
            /// lower mark counts as 1.
            /// </summary>
            public int ThaiLength(string data)
            {
                data = UnicodeToAscii(data);
                int result = 0;
                foreach (char cc in data)
                {
                    if (!Vowel.IsUp(cc) && !Vowel.IsDown(cc))
                    {
                        result++;
                    }
                }
                return result;
            }

            /// <summary>
            /// Counts cells over the converted string, but cuts the unconverted data by the same
            /// number of characters, which relies on the conversion keeping one char per char. With
            /// length 3, "abcd" gives "abc". Marks that follow the last counted cell are dropped.
            /// Text narrower than length is returned whole.
            /// </summary>
            public string ThaiTruncate(string data, int length)
            {
                string asciiString = UnicodeToAscii(data);
                int buflen = 0;
                int count = 0;
                foreach (char cc in asciiString)
                {
                    if (!Vowel.IsUp(cc) && !Vowel.IsDown(cc))
                    {
                        buflen++;
                    }
                    count++;
                    if (buflen == length)
                    {
                        return data.Substring(0, count);
                    }
                }
                return data;
            }

            public string MakePrintString(string strBuf, string makePrintString)
            {
                return MakePrintString(RecLineChars, strBuf, makePrintString);
            }

            /// <summary>
            /// Pads between the two parts so their printed width equals iLineChars. With 40,
            /// "Subtotal" (8) and "1,234.00" (8) get 24 spaces. When the parts are already wider,
            /// no space is added and the line overflows. A null part is caught and leaves the
            /// spaces empty.
            /// </summary>
            public string MakePrintString(int iLineChars, string strBuf, string makePrintString)
            {
                int iSpaceCnt = 0;
                string strSpace = "";

                try
                {
                    iSpaceCnt = iLineChars - (ThaiLength(strBuf) + ThaiLength(makePrintString));

                    int i = 0;
                    for (; i < iSpaceCnt; i++)
                    {
                        strSpace += " ";
                    }
                }
                catch (Exception)
                {

                }

                return strBuf + strSpace + makePrintString;
            }

            /// <summary>
            /// Builds three rows of equal cell count: upper marks, base characters and lower marks.
            /// IndexRow is the column of the last base character, and each mark overwrites the
            /// blank at that column in its row.
            /// </summary>
            public void PrintTH3pass(string asciiString)
            {
                // Vowel Position ASCII Code(THAI)
                string[] line = { "", "", "" };

                int IndexRow = -1;

                int asciiStringLen = asciiString.Length;

                for (int i = 0; i < asciiString.Length; i++)
                {
                    char cc = asciiString[i];

                    if ((!Vowel.IsUp(cc) && !Vowel.IsDown(cc)))
                    {
                        line[0] += " ";
                        line[1] += Convert.ToString(cc);
                        line[2] += " ";
                        IndexRow++;
                    }
                    else if (Vowel.IsDown(cc))
                    {
                        line[0] += " ";
                        line[2] = line[2].Remove(IndexRow, 1).Insert(IndexRow, cc.ToString());
                    }
                    else if (Vowel.IsUp(cc))
                    {
                        // An upper mark that follows another upper mark shares its column. One
                        // specific pair of codes is swapped for a single combined code before
                        // being placed.
                        if (Vowel.IsEk_Toe_Tree_Jatawa(cc) && Vowel.IsUp(asciiString[i - 1]))
                        {
                            int currentAscii = Convert.ToInt32(asciiString[i - 1]);
                            int regAscii = Convert.ToInt32(cc);
                            if (currentAscii == 212 && regAscii == 233)
                            {
                                cc = Convert.ToChar(151);
                            }
                            line[0] = line[0].Remove(IndexRow, 1).Insert(IndexRow, cc.ToString());
                        }
                        else
                        {
                            line[0] = line[0].Remove(IndexRow, 1).Insert(IndexRow, cc.ToString());
                        }
                        line[2] += " ";
                    }
                }

                string feedString = "";
                // The top-up feed is added only when the upper row is blank.
                if (line[0].Trim() == string.Empty)
                {
                    int feedUnit = 20 - lastFeedUnit;
                    feedString = (feedUnit > 0) ? "\x001B" + "|" + feedUnit.ToString() + "uF": "";
                } 

                Device.PrintNormal(PrinterStation.Receipt,  feedString + line[1].TrimEnd());

                    // A line with marks below is printed as a second pass after a 15-unit feed,
                    // followed by 5 more, so lastFeedUnit becomes 5. Otherwise the line ends with
                    // a 15-unit feed.
                    if (line[2].Trim() != string.Empty)   
                {					
                    Device.PrintNormal(PrinterStation.Receipt, "\x001B" + "|15uF" + line[2].TrimEnd() + "\x001B" + "|5uF");
                    lastFeedUnit = 5;
                }
                else
                {
                    Device.PrintNormal(PrinterStation.Receipt, "\x001B" + "|15uF");
                    lastFeedUnit = 15;
                }
            }

            /// <summary>
            /// Four-pass layout: a top row for a tone mark stacked on another upper mark, the
            /// upper-mark row, the base row and the lower-mark row. Blank rows are not sent, and
            /// the feeds between passes keep the total advance per line at 20 units.
            /// </summary>
            public void PrintTH(string asciiString)
            {
                // Vowel Position ASCII Code(THAI)
                // 4-pass สุดยอดคน ขึ้น-ล่าง เชียร์ (สูง-กลาง และต่ำ)!
                string[] line = { "", "", "", "" };

                int IndexRow = -1;

                for (int i = 0; i < asciiString.Length; i++)
                {
                    char cc = asciiString[i];

                    if ((!Vowel.IsUp(cc) && !Vowel.IsDown(cc)))
                    {
                        line[0] += " ";
                        line[1] += " ";
                        line[2] += Convert.ToString(cc);
                        line[3] += " ";
                        IndexRow++;
                    }
                    else if (Vowel.IsDown(cc))
                    {
                        line[0] += " ";
                        line[1] += " ";
                        line[3] = line[3].Remove(IndexRow, 1).Insert(IndexRow, cc.ToString());
                    }
                    else if (Vowel.IsUp(cc))
                    {
                        // A tone-class mark directly after another upper mark goes to the top row.
                        // Every other upper mark goes to the upper row at the column of its base
                        // character.
                        if (Vowel.IsEk_Toe_Tree_Jatawa(cc) && Vowel.IsUp(asciiString[i - 1]))
                        {
                            line[0] = line[0].Remove(IndexRow, 1).Insert(IndexRow, cc.ToString());
                        }
                        else
                        {
                            line[1] = line[1].Remove(IndexRow, 1).Insert(IndexRow, cc.ToString());
                        }
                        line[3] += " ";
                    }
                }

                if (line[0].Trim() != string.Empty)
                {
                    // The top row is followed by a 5-unit feed before the upper row.
                    Device.PrintNormal(PrinterStation.Receipt, line[0].TrimEnd() + "\x001B" + "|5uF");
                }

                if (line[1].Trim() != string.Empty)
                {
                    // The upper row is followed by a 15-unit feed, so the base row prints below
                    // it.
                    Device.PrintNormal(PrinterStation.Receipt, line[1].TrimEnd() + "\x001B" + "|15uF");
                } 


                string feedString = "";
                // The 20-minus-lastFeedUnit top-up applies only when neither mark row above was
                // printed. Otherwise those passes already supplied the spacing.
                if (line[0].Trim() == string.Empty && line[1].Trim() == string.Empty)
                {
                    int feedUnit = 20 - lastFeedUnit;
                    feedString = (feedUnit > 0) ? "\x001B" + "|" + feedUnit.ToString() + "uF" : "";
                }

                Device.PrintNormal(PrinterStation.Receipt, feedString + line[2].TrimEnd());

                if (line[3].Trim() != string.Empty)
                {
                    // Same ending as the three-pass version: a lower row gives lastFeedUnit 5, no
                    // lower row gives 15.
                    Device.PrintNormal(PrinterStation.Receipt, "\x001B" + "|15uF" + line[3].TrimEnd() + "\x001B" + "|5uF");
                    lastFeedUnit = 5;
                }
                else
                {
                    Device.PrintNormal(PrinterStation.Receipt, "\x001B" + "|15uF");
                    lastFeedUnit = 15;
                }
            }

            /// <summary>
            /// Left text and right text in one line padded to RecLineChars, then printed and
            /// journaled like any other line.
            /// </summary>
            public void Print(string data, string makePrintString)
            {
                data = MakePrintString(data, makePrintString);
                Print(data);
            }

            /// <summary>
            /// Center adds (RecLineChars - width) / 2 leading spaces using integer division. With
            /// 40 and a width of 11 that is 14. Text as wide as the line or wider is left
            /// unchanged. Right and Left both print the text as given.
            /// </summary>
            public void Print(string data, PrintAlignment printAlignment)
            {
                if (printAlignment == PrintAlignment.Center)
                {
                    int charLen = ThaiLength(data);
                    if (charLen < RecLineChars)
                    {

                        int spaceCount = (RecLineChars - charLen) / 2;
                        data = new string(' ', spaceCount) + data;
                    }
                }
                Print(data);
            }

            /// <summary>
            /// Sends the same text to the printer and the journal, with no escape prefix or suffix.
            /// </summary>
            public void Print(string data)
            {
                Print(data, data, "", "");
            }

            public void Print(string dataToPrint, string dataToEJ, string prefixPrintCommand, string suffixPrintCommand)
            {
                // Printer output needs both EnablePrinting and a device. The journal line at the
                // end is written in every case while EJournal exists, and it is always the
                // unconverted dataToEJ.
                if (PxBasePOS.Printable.EnablePrinting)
                {
                    if (Device != null)
                    {
                        bool charSetReady = true;
                        try
                        {
                            // The character set is applied on every call. If that fails the device
                            // is closed and the error shown, but Device stays set, so the next
                            // call tries again.
                            Device.CharacterSet = CharacterSet;
                        }
                        catch (Exception ex)
                        {
                            Device.Close();
                            RaiseError(ex.Message);
                            charSetReady = false;
                        }

                        if (!charSetReady)
                        {
                            // device was closed above, nothing is sent to it
                        }
                        else if (prefixPrintCommand != String.Empty || suffixPrintCommand != String.Empty)
                        {
                            Device.PrintNormal(PrinterStation.Receipt, prefixPrintCommand + UnicodeToAscii(dataToPrint) + suffixPrintCommand);
                        }
                        else
                        {
                            // Lines with Thai letters go through the four-pass layout. Other lines
                            // get the top-up feed, the text and a closing 15-unit feed.
                            if (HasThaiChar(dataToPrint))
                            {
                                PrintTH(UnicodeToAscii(dataToPrint));
                            }
                            else
                            {
                                int feedUnit = 20 - lastFeedUnit;
                                string feedString = (feedUnit > 0) ? "\x001B" + "|" + feedUnit.ToString() + "uF" : "";

                                Device.PrintNormal(PrinterStation.Receipt, feedString + UnicodeToAscii(dataToPrint) + "\x001B" + "|15uF");
                                lastFeedUnit = 15;
                            }
                        }
                    }
                }

                if (PxBasePOS.EJournal != null)
                {
                    PxBasePOS.EJournal.WriteLine(dataToEJ);
                }
            }

            public void PrintLineSpace()
            {
                // A full-width line of NUL characters. It goes through Print like text, so it is
                // also written to the journal.
                Print(new string('\x0000', RecLineChars));
            }

            public void PrintLine()
            {
                PrintLine('-');
            }

            public void PrintLine(char c)
            {
                // A rule of RecLineChars copies of c, for example 40 dashes when no device is
                // present.
                Print(new string(c, RecLineChars));
            }

            public void CutPaper()
            {
                if (PxBasePOS.Printable.EnablePrinting)
                {
                    if (Device != null)
                    {
                        // UnifiedPOS escape for cutting the paper, sent only when printing is
                        // enabled and a device exists.
                        Device.PrintNormal(PrinterStation.Receipt, "\x001B" + "|fP");
                    }
                }
                if (PxBasePOS.EJournal != null)
                {
                    // The journal gets a dotted separator of line width with blank lines around
                    // it, marking the end of the receipt.
                    PxBasePOS.EJournal.WriteLine("\n\n" + new string('.', RecLineChars) + "\n\n");
                }
            }

            #endregion
        }

        #endregion

        #region CashDrawer

        /// <summary>
        /// A cash drawer reached either through an OPOS service object or by writing bytes to a
        /// serial port. DrawerType decides which branch each method takes.
        /// </summary>
        public class CashDrawer
        {
            private string logicalName;
            public Microsoft.PointOfService.CashDrawer Device=null;
            public Microsoft.PointOfService.DeviceInfo DeviceInfo=null;
            /// <summary>
            /// Used only on the serial branch. It stays closed after the constructor's test until
            /// DeviceOpen.
            /// </summary>
            public SerialPort SerialPort=null;

            /// <summary>
            /// Logical name that selects the serial branch. PosTerminal.CashDrawerType compares
            /// against the same string.
            /// </summary>
            public static string SerialPortNaming = "Serial Port";

            /// <summary>
            /// Derived from the logical name on each read. Every other name, including an empty
            /// one, means ServiceObject.
            /// </summary>
            public DrawerTypes DrawerType
            {
                get
                {
                    if (logicalName == SerialPortNaming)
                    {
                        return DrawerTypes.SerialPort;
                    }
                    else
                    {
                        return DrawerTypes.ServiceObject;
                    }
                }
            }

            public enum DrawerTypes { ServiceObject, SerialPort }

            public CashDrawer(string logicalName) : this(logicalName, string.Empty)
            { }

            /// <summary>
            /// portName is used only on the serial branch. On the service-object branch an unknown
            /// logical name leaves Device null.
            /// </summary>
            public CashDrawer(string logicalName, string portName)
            {
                this.logicalName = logicalName;

                if (DrawerType == DrawerTypes.ServiceObject)
                {
                    PosExplorer posExplorer = new PosExplorer();
                    DeviceInfo = posExplorer.GetDevice(DeviceType.CashDrawer, logicalName);

                    if (DeviceInfo == null)
                    {
                        return;
                    }
                     
                    Device = posExplorer.CreateInstance(DeviceInfo) as Microsoft.PointOfService.CashDrawer;
                }
                else
                {
                    SerialPort = new System.IO.Ports.SerialPort();

                    try
                    {


                      // Fixed at 9600 baud, no parity, 8 data bits, 1 stop bit. Opening and
                      // closing at once checks that the port exists. A failure is only shown, and
                      // the port object is kept.
                      SerialPort.PortName    = portName;
                      SerialPort.BaudRate    = 9600;
                      SerialPort.Parity      = System.IO.Ports.Parity.None;
                      SerialPort.DataBits    = 8;
                      SerialPort.StopBits    = System.IO.Ports.StopBits.One;
                      SerialPort.Open();
                      SerialPort.Close();
                    }
                    catch (Exception ex)
                    {
                        RaiseError(ex.Message);
                    }
                }
            }

            /// <summary>
            /// Service object: Open, Claim with a 1000 ms timeout, enable, and on a PosException
            /// show it and close. Serial: reopen the port, closing it first if it was already open.
            /// </summary>
            public void DeviceOpen()
            {
                if (DrawerType == DrawerTypes.ServiceObject)
                {
                    try
                    {
                        Device.Open();
                        Device.Claim(1000);
                        Device.DeviceEnabled = true;
                    }
                    catch (Microsoft.PointOfService.PosException ex)
                    {
                        RaiseError(ex.Message);
                        DeviceClose();
                    }
                }
                else
                {
                    try
                    {
                        if (SerialPort.IsOpen)
                        {
                            SerialPort.Close();
                        }
                        SerialPort.Open();
                    }
                    catch (Exception ex)
                    {
                        RaiseError(ex.Message);
                        DeviceClose();
                    }
                }
            }

            private void RaiseError(string msg)
            {
                System.Windows.Forms.MessageBox.Show(PxResource.SetText_TH_EN("ลิ้นชักไม่พร้อมหรือลิ้นชักไม่ได้มาตรฐาน(ไม่รองรับมาตรฐาน OPOS) กรุณาตรวจสอบ!\n", 
                    "Cash Drawer is not ready or Incompatible with standard OPOS !\n") + msg, "Device Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            /// <summary>
            /// Service object: runs an interactive health check and shows any error. Serial: writes
            /// the same nine bytes that OpenDrawer sends.
            /// </summary>
            public void CheckHealth()
            {
                if (DrawerType == DrawerTypes.ServiceObject)
                {
                    try
                    {
                        Device.CheckHealth(HealthCheckLevel.Interactive);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message,PxShare.ApplicationName,MessageBoxButtons.OK,MessageBoxIcon.Error);
                    }
                }
                else
                {
                    try
                    {
                        byte[] open = new byte[9] { 12, 12, 12, 12, 12, 12, 12, 12, 12 };
                        SerialPort.Write(open, 0, 9);
                    }
                    catch (Exception ex)
                    {
                        RaiseError(ex.Message);
                    }
                }
            }

            /// <summary>
            /// Service object: false on any exception, including a null Device. Serial: whether the
            /// port is open.
            /// </summary>
            public bool DeviceOpened
            {
                get
                {
                    if (DrawerType == DrawerTypes.ServiceObject)
                    {
                        try
                        {
                            return Device.DeviceEnabled;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return SerialPort.IsOpen;
                    }
                }
            }

            /// <summary>
            /// Errors from the service object's Close are ignored. Errors from closing the serial
            /// port are shown.
            /// </summary>
            public void DeviceClose()
            {
                try
                {
                    if (DrawerType == DrawerTypes.ServiceObject)
                    {
                        try
                        {
                            Device.Close();
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                       SerialPort.Close();
                    }
                }
                catch (Exception ex)
                {
                    RaiseError(ex.Message);
                }
            }

            /// <summary>
            /// Service object: true only when OpenDrawer raised no PosException. Serial: always
            /// true, even when the port is closed and nothing was written.
            /// </summary>
            public bool OpenDrawer()
            {
                if (DrawerType == DrawerTypes.ServiceObject)
                {
                    try
                    {
                        Device.OpenDrawer();
                        return true;
                    }
                    catch (Microsoft.PointOfService.PosException ex)
                    {
                        RaiseError(ex.Message);
                        return false;
                    }
                }
                else
                {
                    if (SerialPort.IsOpen)
                    {
                        byte[] open = new byte[9] { 12, 12, 12, 12, 12, 12, 12, 12, 12 };
                        SerialPort.Write(open, 0, 9);
                     }
                    return true;
                }
            }

            /// <summary>
            /// Looks up an event named StatusUpdateEvent on any object by reflection and attaches
            /// OnStatusUpdateEvent. Objects without that event are left alone.
            /// </summary>
            protected void AddStatusUpdateEvent(object eventSource)
            {
                EventInfo statusUpdateEvent = eventSource.GetType().GetEvent("StatusUpdateEvent");
                if (statusUpdateEvent != null)
                {
                    statusUpdateEvent.AddEventHandler(eventSource, new StatusUpdateEventHandler(OnStatusUpdateEvent));
                }
            }

            protected void RemoveStatusUpdateEvent(object eventSource)
            {
                // Detaching works with a new delegate because delegates over the same method and
                // target compare equal.
                EventInfo statusUpdateEvent = eventSource.GetType().GetEvent("StatusUpdateEvent");
                if (statusUpdateEvent != null)
                {
                    statusUpdateEvent.RemoveEventHandler(eventSource, new StatusUpdateEventHandler(OnStatusUpdateEvent));
                }
            }


            /// <summary>
            /// Every listed status case only breaks, so status updates currently cause no action.
            /// </summary>
            protected void OnStatusUpdateEvent(object source, StatusUpdateEventArgs e)
            {
                switch (e.Status)
                {
                    case Microsoft.PointOfService.CashDrawer.StatusClosed:
                        break;

                    case Microsoft.PointOfService.CashDrawer.StatusOpen:
                        break;

                    case PosCommon.StatusPowerOnline:
                        break;

                    case PosCommon.StatusPowerOff:
                        break;

                    case PosCommon.StatusPowerOffline:
                        break;

                    case PosCommon.StatusPowerOffOffline:
                        break;
                }
            }
        }
        #endregion

        #region LineDisplay

        /// <summary>
        /// A customer line display of 20 columns, reached either through an OPOS service object or
        /// a serial VFD. The serial branch runs its own marquee with a timer.
        /// </summary>
        public class LineDisplay
        {
            private string logicalName;
            private Microsoft.PointOfService.LineDisplay Device;
            private DeviceInfo DeviceInfo;
            public SerialPort SerialPort;
            /// <summary>
            /// Index into the marquee text of the next byte to shift into the window. It wraps to 0
            /// at the end of the text.
            /// </summary>
            private int marqueeCharIndex;

            /// <summary>
            /// Logical name that selects the serial branch. PosTerminal.LineDisplayType compares
            /// against the same string.
            /// </summary>
            public static string VFDSerialNaming = "VFD Serial..";

            public DisplayTypes DisplayType
            {
                get
                {
                    if (logicalName == VFDSerialNaming)
                    {
                        return DisplayTypes.VFDSerial;
                    }
                    else
                    {
                        return DisplayTypes.ServiceObject;
                    }
                }
            }

            public enum DisplayTypes { ServiceObject, VFDSerial }

            public LineDisplay(string logicalName) : this(logicalName, string.Empty)
            {
             
            }
            /// <summary>
            /// A WinForms timer, so Tick runs on the UI thread. It is enabled only by
            /// DisplayStartMarquee.
            /// </summary>
            private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            /// <summary>
            /// The 20-byte window of the second row that the marquee shifts one byte at a time.
            /// </summary>
            private byte[] marquee_lcd_row2 = new byte[20];
        
            public LineDisplay(string logicalName, string portName)
            {
                this.logicalName = logicalName;

                if (DisplayType == DisplayTypes.ServiceObject)
                {
                    PosExplorer posExplorer = new PosExplorer();
                    DeviceInfo = posExplorer.GetDevice(DeviceType.LineDisplay, logicalName);

                    if (DeviceInfo == null)
                    {
                        return;
                    }

                    Device = posExplorer.CreateInstance(DeviceInfo) as Microsoft.PointOfService.LineDisplay;
                }
                else
                {
                    SerialPort = new System.IO.Ports.SerialPort();

                    try
                    {
                        SerialPort.PortName = portName;
                        SerialPort.BaudRate = 9600;
                        SerialPort.Parity = System.IO.Ports.Parity.None;
                        SerialPort.DataBits = 8;
                        SerialPort.StopBits = System.IO.Ports.StopBits.One;
                        // Serial branch: configures 9600 8N1, opens the port, clears it, shows a
                        // banner on row 1 and closes it again. The port must be reopened with
                        // DeviceOpen before later output.
                        SerialPort.Open();

                        DisplayClearText();

                        DisplayTextAt(1, 1, "ELVOTOR.net");

                        SerialPort.Close();

                    }
                    catch (Exception ex)
                    {
                        RaiseError(ex.Message);
                    }
               
                    timer.Interval = 500;
                    // Each 500 ms tick shifts the window left by one byte and appends the next
                    // byte of the text. It then writes two single-byte control codes followed by
                    // the whole 20-byte window. For the text "AB" the bytes fed in are A, B,
                    // space, space, A, and so on.
                    timer.Tick += (sender, e) =>
                    {
                        byte[] marquee_ascii = (byte[])timer.Tag; 
                        for (int i = 0; i < 19; i++)
                        {
                            marquee_lcd_row2[i] = marquee_lcd_row2[i + 1];
                        }
                        marquee_lcd_row2[19] = marquee_ascii[marqueeCharIndex];

                        marqueeCharIndex++;
                        if (marqueeCharIndex == marquee_ascii.Length)
                        {
                            marqueeCharIndex = 0;
                        }
                        SerialPort.Write(new byte[] { 11 }, 0, 1);
                        SerialPort.Write(new byte[] { 10 }, 0, 1);
                        SerialPort.Write(marquee_lcd_row2,0,20);
                    };
                }

            }
            #region Device Common


            private void RaiseError(string msg)
            {
                System.Windows.Forms.MessageBox.Show(PxResource.SetText_TH_EN("จอแสดงราคาไม่พร้อม กรุณาตรวจสอบ!\n",
                    "Line Display is not ready!\n") + msg, "Device Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            /// <summary>
            /// Service object: interactive health check. Serial: clears the display and writes the
            /// banner and a ready line on rows 1 and 2.
            /// </summary>
            public void CheckHealth()
            {
                if (DisplayType == DisplayTypes.ServiceObject)
                {
                    try
                    {
                        Device.CheckHealth(HealthCheckLevel.Interactive);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    try
                    {
                        DisplayClearText();
                        DisplayTextAt(1, 1, "ELVOTOR.net");
                        DisplayTextAt(2, 1, "Display is Ready");

                    }
                    catch (Exception ex)
                    {
                        RaiseError(ex.Message);
                    }
                }
            }

            /// <summary>
            /// Unlike the drawer, a serial failure here is only shown and the port is not closed.
            /// </summary>
            public void DeviceOpen()
            {
                if (DisplayType == DisplayTypes.ServiceObject)
                {
                    try
                    {
                        Device.Open();
                        Device.Claim(1000);
                        Device.DeviceEnabled = true;


                    }
                    catch (Microsoft.PointOfService.PosException ex)
                    {
                        RaiseError(ex.Message);
                        DeviceClose();
                    }
                }
                else
                {
                    try
                    {
                        if (SerialPort.IsOpen)
                        {
                            SerialPort.Close();
                        }
                        SerialPort.Open();
                    }
                    catch (Exception ex)
                    {
                        RaiseError(ex.Message);
                    }
                }
            }

            /// <summary>
            /// The serial branch always reports true, whether or not the port is open.
            /// </summary>
            public bool DeviceOpened
            {
                get
                {
                    if (DisplayType == DisplayTypes.ServiceObject)
                    {
                        try
                        {
                            return Device.DeviceEnabled;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            public void DeviceClose()
            {
                try
                {
                    if (DisplayType == DisplayTypes.ServiceObject)
                    {
                        Device.Close();
                    }
                    else
                    {
                        SerialPort.Close();
                    }
                }
                catch (Exception ex)
                {
                    RaiseError(ex.Message);
                }
            }

            /// <summary>
            /// Pads to a fixed 20 columns using plain string length, not ThaiLength. "Coke" (4) and
            /// "15.00" (5) get 11 spaces. Longer text is returned unpadded.
            /// </summary>
            public string MakePrintString(string strBuf, string makePrintString)
            {
                int iLineChars = 20; //character length
                int iSpaceCnt = 0;   
                string strSpace = "";

                try
                {
                    iSpaceCnt = iLineChars - (strBuf.Length + makePrintString.Length);

                    int i = 0;
                    for (; i < iSpaceCnt; i++)
                    {
                        strSpace += " ";
                    }
                }
                catch (Exception)
                {

                }

                return strBuf + strSpace + makePrintString;
            }



            #endregion

            #region Display Functions

            public void DisplayClearText()
            {
                if (DisplayType == DisplayTypes.ServiceObject)
                {
                    try
                    {
                        // Clears by writing 40 spaces from the first cell, two rows of 20, instead
                        // of calling a clear method.
                        Device.DisplayTextAt(0, 0, new string(' ', 40));
                    }
                    catch (Microsoft.PointOfService.PosControlException ex)
                    {
                        RaiseError(ex.Message);
                    }
                }
                else
                {
                    try
                    {

                        // Serial clear is one control byte.
                        byte[] clear = new byte[] { 12 };
                        SerialPort.Write(clear, 0, 1);

                    }
                    catch (Exception ex)
                    {
                        RaiseError(ex.Message);
                    }
                }
            }

            /// <summary>
            /// Rows and columns are 1-based for callers. The service object receives them minus
            /// one, and the serial branch sends them unchanged inside its positioning bytes.
            /// </summary>
            public void DisplayTextAt(int row, int col, string data)
            {
                if (DisplayType == DisplayTypes.ServiceObject)
                {
                    try
                    {
                        Device.DisplayTextAt(row - 1, col - 1, data);
                    }
                    catch (Microsoft.PointOfService.PosControlException ex)
                    {
                        RaiseError(ex.Message);
                    }
                }
                else
                {
                    // A four-byte positioning command with the column and row as raw bytes,
                    // followed by the text in the port's encoding. Serial errors here are not
                    // caught.
                    byte[] cursor = { 0x1F, 0x24, (byte)col, (byte)row };
                    SerialPort.Write(cursor, 0, 4);
                    SerialPort.Write(data);
                }
            }

            public void DisplayItemPrice(int row, int col, string data, decimal itemValue)
            {
                // The amount is formatted #,##0.00 and right-aligned in 20 columns. "Coke" with 15
                // gives "Coke" followed by 11 spaces and "15.00".
                data = MakePrintString(data, itemValue.ToString("#,##0.00"));

                if (DisplayType == DisplayTypes.ServiceObject)
                {
                    try
                    {
                        Device.DisplayTextAt(row - 1, col - 1, data);
                    }
                    catch (Microsoft.PointOfService.PosControlException ex)
                    {
                        RaiseError(ex.Message);
                    }
                }
                else
                {
                    DisplayTextAt(row, col, data);
                }
            }

            public void DisplayStartMarquee(string data)
            {
                if (DisplayType == DisplayTypes.ServiceObject)
                {
                    try
                    {
                        // Viewport at row 1, column 0, one row high and 20 wide, over a one-row
                        // window 15 columns wider than the text. The Init type loads the text
                        // without scrolling, and switching to Left starts it walking.
                        Device.CreateWindow(1, 0, 1, 20, 1, data.Length + 15);
                        Device.MarqueeFormat = Microsoft.PointOfService.DisplayMarqueeFormat.Walk;
                        Device.MarqueeType = Microsoft.PointOfService.DisplayMarqueeType.Init;
                        Device.MarqueeRepeatWait = 100;
                        Device.MarqueeUnitWait = 300;
                        Device.DisplayText(data, Microsoft.PointOfService.DisplayTextMode.Normal);
                        Device.MarqueeType = Microsoft.PointOfService.DisplayMarqueeType.Left;
                    }
                    catch (Microsoft.PointOfService.PosControlException ex)
                    {
                        RaiseError(ex.Message);
                    }
                }
                else
                {
                    ASCIIEncoding encode = new ASCIIEncoding();
                    // ASCII encoding turns any non-ASCII character, Thai included, into '?'. Two
                    // trailing spaces separate the end of the text from its repeat.
                    timer.Tag = encode.GetBytes(data + "  ");

                    marqueeCharIndex = 0;
                    // The window starts as 20 spaces, so the text enters from the right.
                    for (int i = 0; i < 20; i++)
                    {
                        marquee_lcd_row2[i] = 32;
                    }

                    timer.Enabled = true;
                }
            }

            /// <summary>
            /// The service object's window is destroyed and its errors are ignored. The serial
            /// branch only stops the timer, so the last frame stays on the display.
            /// </summary>
            public void DisplayStopMarquee()
            {
                if (DisplayType == DisplayTypes.ServiceObject)
                {
                    try
                    {
                        Device.MarqueeType = Microsoft.PointOfService.DisplayMarqueeType.None;
                        Device.DestroyWindow();
                    }
                    catch (Microsoft.PointOfService.PosControlException)
                    {
                    }
                }
                else
                {
                    timer.Enabled = false;
                }
            }
            #endregion
        }

        #endregion

        #region EDC

        //http://msdn.microsoft.com/en-us/library/ayhcxti4%28v=vs.80%29.aspx

        public class EDC : IDisposable
        {
            /// <summary>
            /// Handler signature for both approval outcomes. The argument carries the parsed reply.
            /// </summary>
            public delegate void ApprovalEventHandler(object sender, ApprovalEventArgs e);

            public event ApprovalEventHandler Approved;

            /// <summary>
            /// Raised from port_DataReceived on the serial port's event thread, not the UI thread.
            /// </summary>
            protected virtual void OnApprovedEventHandler(ApprovalEventArgs e)
            {

                if (Approved != null)
                {
                    Approved(this, e);
                }
            }

            public event ApprovalEventHandler NotApprove;

            protected virtual void OnNotApproveEventHandler(ApprovalEventArgs e)
            {

                if (NotApprove != null)
                {
                    NotApprove(this, e);
                }
            }

            /// <summary>
            /// Replaced in the constructor. If the constructor fails early, this unconfigured,
            /// unopened port remains, so PortOpened reads false.
            /// </summary>
            public SerialPort Com = new System.IO.Ports.SerialPort();

            public string Merchant;

            public EDC(string portName, string merchant)
            {
                Merchant = merchant;

                try
                {
                    // 9600 baud, no parity, 8 data bits, 1 stop bit, with 5000-byte buffers and
                    // 2-second read and write timeouts. The port is opened here, and a failure is
                    // only shown in a message.
                    Com = new System.IO.Ports.SerialPort(portName, 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);

                    Com.BaudRate = 9600;
                    Com.Parity = System.IO.Ports.Parity.None;
                    Com.StopBits = System.IO.Ports.StopBits.One;
                    Com.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(port_DataReceived);
                    Com.ReadBufferSize = 5000;
                    Com.WriteBufferSize = 5000;
                    Com.ReadTimeout = 2000;
                    Com.WriteTimeout = 2000;

                    Com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Port cannot open! " + ex.Message);
                }
            }

            /// <summary>
            /// Explicit interface implementation, so it runs through a using block or a cast to
            /// IDisposable. It closes the port only when it is open.
            /// </summary>
            void IDisposable.Dispose()
            {
                if (PortOpened)
                {
                    Com.Close();
                }
            }

            public bool PortOpened
            {
                get
                {
                    return Com.IsOpen;
                }
            }

            /// <summary>
            /// Shows frmEDCAprroval modally for the amount and returns whatever ApprovalInfo that
            /// dialog holds when it closes.
            /// </summary>
            public ApprovalInfo Sale(decimal amount)
            {
                frmEDCAprroval f = new frmEDCAprroval(this, amount);
                f.ShowDialog();

                return f.ApprovalInfo;
            }

            /// <summary>
            /// Same as Sale, but the dialog is also given the trace number of the transaction to
            /// void.
            /// </summary>
            public ApprovalInfo Void(decimal amount, string traceNo)
            {
                frmEDCAprroval f = new frmEDCAprroval(this, amount, traceNo);
                f.ShowDialog();
                return f.ApprovalInfo;
            }

            /// <summary>
            /// Maps the two-character response code to a text. Any code not listed returns an empty
            /// string.
            /// </summary>
            private string GetErrorText(string errorCode)
            {
                if (errorCode == "00")
                {
                    return "Approved";
                }
                else if (errorCode == "01")
                {
                    return "Voice Referral";
                }
                else if (errorCode == "ND")
                {
                    return "Declined";
                }
                else if (errorCode == "ED")
                {
                    return "Destination Error";
                }
                else if (errorCode == "EN")
                {
                    return "Network Request Error";
                }
                else if (errorCode == "TO")
                {
                    return "Timeout Error";
                }
                else if (errorCode == "NA")
                {
                    return "Transaction not available";
                }
                return string.Empty;

            }

            /// <summary>
            /// Rebuilt on every DataReceived event. Only the event arguments carry it out of this
            /// class.
            /// </summary>
            private ApprovalInfo approvalInfo;
            private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
            {
                approvalInfo = new ApprovalInfo();

                int read = 0;
                byte[] bbData = new byte[2000];
                byte[] bData;
                int total = 0;

                // Every 700 ms, reads what has arrived into a 2000-byte buffer, never past its
                // end, and tries to unpack a whole frame. An empty unpack result means the frame
                // is incomplete, so reading continues.
                do
                {
                    Thread.Sleep(700);

                    int bufferSize = Math.Min(Com.BytesToRead, bbData.Length - total);

                    // Read all the bytes and get the number of bytes read
                    read = Com.Read(bbData, total, bufferSize);

                    // No bytes, or a buffer starting with 0x15 or 0x06, ends the handler without
                    // raising any event.
                    if (read <= 0)
                    {
                        return;
                    }
                    //'ดักสำหรับ 0x15, 0x06
                    if (bbData[0] == 0x15 || bbData[0] == 0x06)
                    {
                        return;
                    }

                    total += read;
                    bData = UnpackSerial(bbData, total);
                    if (bData.Length > 0)
                    {
                        break;
                    }
                } while (true);

                // bData starts just after the two length bytes. Only replies whose first byte is
                // 0x36 are handled, and any other reply raises no event.
                if (bData[0] == 0x36)
                {
                    // Bytes 14 and 15 hold the response code. Anything other than two 0x30 bytes
                    // is reported through NotApprove with the code and its text, for example "ND"
                    // with "Declined".
                    if (bData[14] != 0x30 || bData[15] != 0x30)
                    {
                        // '<ถ้ารับยอดไม่ถูกต้อง ให้ Error>
                        byte[] inErrorCode = new byte[2];
                        Buffer.BlockCopy(bData, 14, inErrorCode, 0, 2);
                        String szErrorCode = ByteToStr(inErrorCode);

                        approvalInfo.IsApproved = false;
                        approvalInfo.ErrorCode = szErrorCode;
                        approvalInfo.ErrorText = GetErrorText(approvalInfo.ErrorCode);

                        OnNotApproveEventHandler(new ApprovalEventArgs(approvalInfo));
                    }
                    else
                    {
                        //----<Approved>

                        // เอาเฉพาะ TLV Data
                        byte[] inTranResult = new byte[bData.Length - 18];
                        // The tagged fields start at offset 18. Everything before it is dropped.
                        Buffer.BlockCopy(bData, 18, inTranResult, 0, bData.Length - 18);

                        approvalInfo.IsApproved = true;
                        approvalInfo.ErrorCode = "";
                        approvalInfo.ErrorText = "";

                        // Each value is found by its two-character tag. A missing tag gives an
                        // empty string, so every field is set even on sparse replies.
                        approvalInfo.ApprovalText = inGetData(inTranResult, "02").Trim();
                        approvalInfo.ApprovalCode = inGetData(inTranResult, "01").Trim();
                        approvalInfo.InvoiceNumber = inGetData(inTranResult, "65").Trim();
                        approvalInfo.TerminalID = inGetData(inTranResult, "16").Trim();
                        approvalInfo.MerchantNumber = inGetData(inTranResult, "D1").Trim();
                        approvalInfo.CardIssuerName = inGetData(inTranResult, "D2").Trim();
                        approvalInfo.CardNumber = inGetData(inTranResult, "30").Trim();
                        approvalInfo.CardExpiry = inGetData(inTranResult, "31").Trim();
                        approvalInfo.BatchNumber = inGetData(inTranResult, "50").Trim();
                        approvalInfo.TransactionDate = inGetData(inTranResult, "03").Trim();
                        approvalInfo.TransactionTime = inGetData(inTranResult, "04").Trim();
                        approvalInfo.ReferenceNumber = inGetData(inTranResult, "D3").Trim();
                        approvalInfo.CardHolderName = inGetData(inTranResult, "D5").Trim();
                        approvalInfo.Nii = inGetData(inTranResult, "HN").Trim();
                        approvalInfo.BatchData = inGetData(inTranResult, "HP").Trim();
                        approvalInfo.AlvivelData = inGetData(inTranResult, "P1").Trim();


                        OnApprovedEventHandler(new ApprovalEventArgs(approvalInfo));
                    }
                } 
            }  

            /// <summary>
            /// Not derived from EventArgs. It only wraps the ApprovalInfo passed to Approved and
            /// NotApprove.
            /// </summary>
            public class ApprovalEventArgs
            {
                public ApprovalInfo ApprovalInfo;

                public ApprovalEventArgs(ApprovalInfo approvalInfo)
                {
                    this.ApprovalInfo = approvalInfo;
                }
            }

            /// <summary>
            /// Plain field bag filled by port_DataReceived. On a decline only IsApproved, ErrorCode
            /// and ErrorText are set.
            /// </summary>
            public class ApprovalInfo
            {
                public bool IsApproved;
                public string ErrorCode;
                public string ErrorText;

                public string ApprovalText;
                public string ApprovalCode;
                public string InvoiceNumber;
                public string TerminalID;
                public string MerchantNumber;
                public string CardIssuerName;
                public string CardNumber;
                public string CardExpiry;
                public string BatchNumber;
                public string TransactionDate;
                public string TransactionTime;
                public string ReferenceNumber;
                public string CardHolderName;
                public string Nii;
                public string BatchData;
                public string AlvivelData;
            }

            /// <summary>
            /// Walks tag/length/value entries: two tag bytes, two length bytes, the value, then one
            /// byte before the next tag. The walk stops at a byte of 3 or when a length runs past
            /// the data. Any exception while parsing gives an empty string.
            /// </summary>
            public string inGetData(byte[] byData, String szID)
            {
                int index = 0;
                byte[] temp = new byte[2];
                byte[] inId;
                int metaLength;
                int nDataLen = byData.Length;

                try
                {
                    while (index < nDataLen)
                    {
                        if (byData[index] == 3)
                        //    ไม่เจอ Tag
                        {
                            break;
                        }
                        // ดึงขนาด Tag ออกมาเป็นเลขฐานสิบหก เช่น 0x1A(hex)
                        temp[0] = byData[index + 2];
                        temp[1] = byData[index + 3];
                        String tt = HexToAscii(temp);

                        // The two length bytes are printed as hex and then read as decimal. {0x00,
                        // 0x12} becomes "0012", which is 12.
                        metaLength = Convert.ToInt16(tt);

                        if (metaLength + index > nDataLen)
                        {
                            break;
                        }

                        inId = StrToByte(szID);

                        // For tag "02" with length 6, the value is bytes index+4 through index+9.
                        if ((byData[index] == inId[0]) && (byData[index + 1] == inId[1]))
                        {
                            byte[] metaData = new byte[metaLength];
                            Buffer.BlockCopy(byData, index + 4, metaData, 0, metaLength);

                            String ReturnData = ByteToStr(metaData);
                            return ReturnData;
                        }
                        //'ไม่ใช่ Tag ที่ต้องการ ข้ามไป
                        index = index + metaLength + 5;
                    }
                }
                catch
                {
                    return "";
                }

                return "";
            }

            /// <summary>
            /// ASCII bytes of the string. Characters outside ASCII become '?'.
            /// </summary>
            public byte[] StrToByte(String str)
            {
                ASCIIEncoding encoding = new ASCIIEncoding();
                return encoding.GetBytes(str);
            }

            public String ByteToStr(byte[] myByteArray)
            {
                //convert it to a ASCII string
                System.Text.Encoding enc = System.Text.Encoding.ASCII;
                string myString = enc.GetString(myByteArray, 0, myByteArray.Length);

                return myString;
            }

            /// <summary>
            /// Accepts 0–9, A–F and a–f. Any other character throws ArgumentException.
            /// </summary>
            static int ParseHexDigit(char cc)
            {
                int c = (int)cc;

                if ((c >= 0x30) && (c <= 0x39))
                    return c - 0x30;
                if ((c >= 0x41) && (c <= 0x46))
                    return c - 0x41 + 10;
                if ((c >= 0x61) && (c <= 0x66))
                    return c - 0x61 + 10;
                throw new ArgumentException("Invalid hex character");
            }

            /// <summary>
            /// Turns pairs of hex digits into bytes. "0041" gives {0x00, 0x41}. A trailing odd
            /// digit is ignored.
            /// </summary>
            public byte[] AsciiToHex(String hex)
            {
                byte[] bytes = new byte[hex.Length / 2];
                int j = 0;
                for (int i = 0; i < bytes.Length; ++i)
                {
                    bytes[i] = (byte)((ParseHexDigit(hex[j++]) << 4) +
                                           ParseHexDigit(hex[j++]));
                }
                return bytes;
            }

            /// <summary>
            /// Each byte becomes two lowercase hex digits. {0x00, 0x1A} gives "001a". Together with
            /// Convert.ToInt16 this reads the two-digit-per-byte lengths as decimal.
            /// </summary>
            public String HexToAscii(byte[] asciiString)
            {
                String tmpstr = "";

                foreach (byte num in asciiString)
                {
                    int i = (int)num;
                    tmpstr += String.Format("{0:x2}", Convert.ToUInt32(i.ToString()));
                }

                return tmpstr;
            }

            /// <summary>
            /// XOR of every byte from inOffset through inLen inclusive, with the upper end
            /// included.
            /// </summary>
            public static byte LRC(byte[] byData, int inOffset, int inLen)
            {
                int i;
                uint btLRC;

                uint temp = 0;

                for (i = inOffset; i <= inLen; i++)
                {
                    btLRC = byData[i];
                    temp = temp ^ btLRC;
                }
                return (byte)temp;  //'LRC Character Code ส่งเป็น Character ตัวเดียว Print ออกมาจะเป็นตัวหนังสือ ไม่ใช้เลข
            }

            /// <summary>
            /// Frame layout: a start byte, two length bytes, the data, an end byte and a check
            /// byte, 5 bytes longer than the data. The length is written as decimal digits, two per
            /// byte. 41 becomes "0041", which becomes {0x00, 0x41}.
            /// </summary>
            public byte[] PackSerial(byte[] byData, int inDataLen)
            {
                byte btLRC;
                byte[] byTempLen;

                byte[] bySendData = new byte[inDataLen + 5];
                String temp = String.Format("{0:D4}", inDataLen);

                byTempLen = AsciiToHex(temp);

                bySendData[0] = 0x02;        //   '<STX>
                bySendData[1] = byTempLen[0];      //   '<LENGTH-H>
                bySendData[2] = byTempLen[1];      //   '<LENGTH-L>
                Buffer.BlockCopy(byData, 0, bySendData, 3, inDataLen);
                bySendData[inDataLen + 3] = 0x03;   //'<ETX>
                // The check byte is the XOR of byte 1 through the end byte. For 10 data bytes that
                // is bytes 1 through 13, stored at byte 14.
                btLRC = LRC(bySendData, 1, (inDataLen + 3));  //'ข้าม STX ไปคำนวณ LRC
                bySendData[inDataLen + 4] = btLRC;

                return bySendData;
            }

            /// <summary>
            /// ถอด Format Send Serial Port(เอาความยาวที่ระบุใน Byte[1], Byte[2]+4 ออก)
            /// </summary>
            /// <param name="byData">Format ที่ได้จากเครื่อง</param>
            /// <param name="inDataLen">ความยาว Array ของชุดข้อมูลที่ได้จากเครื่อง</param>
            public byte[] UnpackSerial(byte[] byData, int inDataLen)
            {
                byte[] byTempLen = new byte[2];
                //'ให้หา STX ก่อน

                int i = 0;

                for (; i < inDataLen; i++)
                {
                    if (byData[i] == 0x02)
                        break;
                }

                //ไม้เจอ STX
                if (i >= inDataLen)
                {
                    return new byte[0];
                }

                byTempLen[0] = byData[i + 1];
                byTempLen[1] = byData[i + 2];

                String tmpSend = HexToAscii(byTempLen);

                //'Convert เลขฐานสิบหก ให้เป็น Integer
                int iTxnLen = Convert.ToInt16(tmpSend);

                // With 20 bytes received, a length of 15 passes this check and byte 18 must then
                // be 0x03. A length of 16 would need more bytes, so the caller keeps reading.
                if (iTxnLen > inDataLen - 5)
                {
                    //'ความยาว Field ไม่ถูกต้อง
                    return new byte[0];
                }
                else if (byData[i + iTxnLen + 3] != 0x03)
                {
                    return new byte[0];
                }

                byte[] byRegTran = new byte[inDataLen - 5];

                Buffer.BlockCopy(byData, i + 3, byRegTran, 0, iTxnLen);

                return byRegTran;
            }

            /// <summary>
            /// Fills a fixed template. The amount is parsed as an int and written as 12 zero-padded
            /// digits at bytes 22–33, so "12500" becomes "000000012500". The first digit of the
            /// merchant goes to byte 39. Text that is not numeric, or too large for an int, makes
            /// int.Parse throw.
            /// </summary>
            public byte[] PackECRSale(String szAmount, String Merchant)
            {
                //'สร้าง Format Trans 0x21
                byte[] aa = { 0x36, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x31, 0x30, 0x32, 0x30, 0x30, 0x30,
                                 0x30, 0x1C, 0x34, 0x30, 0x00, 0x12, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x00, 0x00, 0x00,
                                 0x00, 0x00, 0x1C, 0x34, 0x35, 0x00, 0x01, 0x30, 0x1C };

                long p = int.Parse(szAmount);
                String mm = String.Format("{0:D12}", p);
                byte[] ff = StrToByte(mm);

                Buffer.BlockCopy(ff, 0, aa, 22, 12);

                long xx = int.Parse(Merchant);
                String gg = String.Format("{0:D1}", xx);
                byte[] jj = StrToByte(gg);

                Buffer.BlockCopy(jj, 0, aa, 39, 1);

                byte[] bb = PackSerial(aa, aa.Length);
                return bb;
            }

            /// <summary>
            /// The first three ASCII characters of the NII go to bytes 22–24, and a shorter string
            /// throws. The first digit of the merchant goes to byte 30.
            /// </summary>
            public byte[] PackECRSettle(String szNII, String szMerchantNo)
            {
                byte[] aa = { 0x36, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x31, 0x30, 0x35, 0x30, 0x30, 0x30,
                               0x30, 0x1C, 0x48, 0x4E, 0x00, 0x03, 0x31, 0x32, 0x30, 0x1C, 0x34, 0x35, 0x00, 0x01, 0x30, 0x1C };

                byte[] nn = StrToByte(szNII);
                Buffer.BlockCopy(nn, 0, aa, 22, 3);

                long xx = int.Parse(szMerchantNo);
                String gg = String.Format("{0:D1}", xx);
                byte[] jj = StrToByte(gg);

                Buffer.BlockCopy(jj, 0, aa, 30, 1);

                byte[] bb = PackSerial(aa, aa.Length);
                return bb;
            }

            /// <summary>
            /// The trace number becomes 6 zero-padded digits at bytes 22–27. "42" becomes "000042".
            /// The merchant digit goes to byte 33.
            /// </summary>
            public byte[] PackECRVoid(String szTraceNo, String szMerchantNo)
            {
                byte[] aa = { 0x36, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x31, 0x30, 0x32, 0x36, 0x30, 0x30,
                               0x30, 0x1C, 0x36, 0x35, 0x00, 0x06, 0x31, 0x32, 0x30, 0x30, 0x30, 0x30, 0x1C, 0x34, 0x35, 0x00,
                               0x01, 0x30, 0x1C };

                int xx = int.Parse(szTraceNo);
                String gg = String.Format("{0:D6}", xx);
                byte[] jj = StrToByte(gg);

                Buffer.BlockCopy(jj, 0, aa, 22, 6);

                long ll = int.Parse(szMerchantNo);
                String nn = String.Format("{0:D1}", ll);
                byte[] mm = StrToByte(nn);

                Buffer.BlockCopy(mm, 0, aa, 33, 1);

                byte[] bb = PackSerial(aa, aa.Length);

                return bb;
            }

            /// <summary>
            /// No variable fields. The same framed request is returned on each call.
            /// </summary>
            public byte[] PackECRGetT2()
            {
                byte[] aa = { 0x36, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x31, 0x30, 0x32, 0x30, 0x30, 0x30,
                               0x30, 0x1C, 0x37, 0x30, 0x00, 0x02, 0x4D, 0x4B, 0x1C };

                byte[] bb = PackSerial(aa, aa.Length);

                return bb;

            }

            /// <summary>
            /// Same amount and merchant fields as PackECRSale, in a longer template whose remaining
            /// bytes are sent as they are.
            /// </summary>
            public byte[] PackECRSaleOffline(String szAmount, String Merchant)
            {

                byte[] aa = { 0x36, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x31, 0x30, 0x32, 0x30, 0x30, 0x30,
                               0x30, 0x1C, 0x34, 0x30, 0x00, 0x12, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x00, 0x00, 0x00,
                               0x00, 0x00, 0x1C, 0x34, 0x35, 0x00, 0x01, 0x30, 0x1C, 0x30, 0x31, 0x00, 0x06, 0x30, 0x31, 0x32,
                               0x33, 0x34, 0x35, 0x1C };

                long xx = int.Parse(szAmount);
                String amount = String.Format("{0:D12}", xx);
                byte[] bytAmt = StrToByte(amount);
                Buffer.BlockCopy(bytAmt, 0, aa, 22, 12);

                long yy = int.Parse(Merchant);
                String merno = String.Format("{0:D1}", yy);
                byte[] bytMerno = StrToByte(merno);
                Buffer.BlockCopy(bytMerno, 0, aa, 39, 1);

                byte[] bb = PackSerial(aa, aa.Length);

                return bb;
            }

            /// <summary>
            /// Amount as 12 digits at byte 22, product code as 5 digits at 39, quantity as 2 digits
            /// at 44 and points as 9 digits at 46. A quantity of 3 becomes "03". Values with more
            /// digits than the field write past it into the following bytes.
            /// </summary>
            public byte[] PackECRRedeem(String szAmount, String szProductCode, String szQuantity, String szPoint)
            {

                byte[] aa = { 0x36, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x31, 0x30, 0x32, 0x30, 0x30, 0x30,
                               0x30, 0x1C, 0x34, 0x30, 0x00, 0x12, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x00, 0x00, 0x00,
                               0x00, 0x00, 0x1C, 0x4B, 0x30, 0x00, 0x16, 0x30, 0x30, 0x30, 0x30, 0x30, 0x31, 0x31, 0x32, 0x32,
                               0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x1C };

                long xx = int.Parse(szAmount);
                String mm = String.Format("{0:D12}", xx);
                byte[] ff = StrToByte(mm);

                Buffer.BlockCopy(ff, 0, aa, 22, 12);

                long ll = int.Parse(szProductCode);
                String nn = String.Format("{0:D5}", ll);
                byte[] jj = StrToByte(nn);
                Buffer.BlockCopy(jj, 0, aa, 39, 5);

                long xx2 = int.Parse(szQuantity);
                String gg = String.Format("{0:D2}", xx2);
                byte[] ss = StrToByte(gg);
                Buffer.BlockCopy(ss, 0, aa, 44, 2);

                long xx3 = int.Parse(szPoint);
                String mm3 = String.Format("{0:D9}", xx3);
                byte[] ss3 = StrToByte(mm3);
                Buffer.BlockCopy(ss3, 0, aa, 46, 9);

                byte[] bb = PackSerial(aa, aa.Length);

                return bb;

            }

            /// <summary>
            /// Amount as 12 digits at byte 22, product code as 4 digits at 39, and quantity and
            /// price per unit as 12 digits each at 43 and 55. Each is parsed as an int first.
            /// </summary>
            public byte[] PackECRSaleFuel(String szAmount, String szProductCode, String szQuantity, String szPricePreUnit)
            {

                byte[] aa = { 0x36, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x31, 0x30, 0x32, 0x30, 0x30, 0x30,
                               0x30, 0x1C, 0x34, 0x30, 0x00, 0x12, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x00, 0x00, 0x00,
                               0x00, 0x00, 0x1C, 0x39, 0x30, 0x00, 0x28, 0x30, 0x30, 0x30, 0x30, 0x31, 0x31, 0x31, 0x31, 0x31,
                               0x31, 0x31, 0x31, 0x31, 0x31, 0x31, 0x31, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32,
                               0x32, 0x32, 0x32, 0x1C };

                long p = int.Parse(szAmount);
                String mm = String.Format("{0:D12}", p);
                byte[] ff = StrToByte(mm);

                Buffer.BlockCopy(ff, 0, aa, 22, 12);

                long xx1 = int.Parse(szProductCode);
                String nn = String.Format("{0:D4}", xx1);
                byte[] jj = StrToByte(nn);
                Buffer.BlockCopy(jj, 0, aa, 39, 4);

                long xx2 = int.Parse(szQuantity);
                String tr = String.Format("{0:D12}", xx2);
                byte[] gg = StrToByte(tr);
                Buffer.BlockCopy(gg, 0, aa, 43, 12);

                long xx3 = int.Parse(szPricePreUnit);
                String mm3 = String.Format("{0:D12}", xx3);
                byte[] ss3 = StrToByte(mm3);
                Buffer.BlockCopy(ss3, 0, aa, 55, 12);

                byte[] bb = PackSerial(aa, aa.Length);

                return bb;

            }


            /// <summary>
            /// The same fuel fields as PackECRSaleFuel, plus points as 9 digits at byte 79.
            /// </summary>
            public byte[] PackECRSaleRedeem(String szAmount, String szProductCode, String szQuantity, String szPricePreUnit, String szPoint)
            {
                byte[] aa = { 0x36, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x31, 0x30, 0x32, 0x30, 0x30, 0x30,
                               0x30, 0x1C, 0x34, 0x30, 0x00, 0x12, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x00, 0x00, 0x00,
                               0x00, 0x00, 0x1C, 0x39, 0x30, 0x00, 0x28, 0x30, 0x30, 0x30, 0x30, 0x31, 0x31, 0x31, 0x31, 0x31,
                               0x31, 0x31, 0x31, 0x31, 0x31, 0x31, 0x31, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32,
                               0x32, 0x32, 0x32, 0x1C, 0x4B, 0x31, 0x00, 0x16, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x32,
                               0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x1C };


                long p = int.Parse(szAmount);
                String mm = String.Format("{0:D12}", p);
                byte[] ff = StrToByte(mm);

                Buffer.BlockCopy(ff, 0, aa, 22, 12);

                long xx1 = int.Parse(szProductCode);
                String nn = String.Format("{0:D4}", xx1);
                byte[] jj = StrToByte(nn);
                Buffer.BlockCopy(jj, 0, aa, 39, 4);

                long xx2 = int.Parse(szQuantity);
                String tr = String.Format("{0:D12}", xx2);
                byte[] gg = StrToByte(tr);
                Buffer.BlockCopy(gg, 0, aa, 43, 12);

                long xx3 = int.Parse(szPricePreUnit);
                String mm3 = String.Format("{0:D12}", xx3);
                byte[] ss3 = StrToByte(mm3);
                Buffer.BlockCopy(ss3, 0, aa, 55, 12);

                long xx4 = int.Parse(szPoint);
                String me = String.Format("{0:D9}", xx4);
                byte[] ss4 = StrToByte(me);
                Buffer.BlockCopy(ss4, 0, aa, 79, 9);


                byte[] bb = PackSerial(aa, aa.Length);

                return bb;

            }

            /// <summary>
            /// Returns 1 when bytes 7 and 8 are both 0x30, otherwise -1. inDataLen is not used.
            /// </summary>
            public int UnpackECR(byte[] byData, int inDataLen)
            {
                if (byData[7] != 0x30 || byData[8] != 0x30)
                {
                    return -1;
                }

                return 1;
            }

            public byte[] PackSerial2(byte[] byData, int inDataLen)
            {
                byte[] byTempLen;

                byte[] bySendData = new byte[inDataLen + 5];

                // Unlike PackSerial, the length is written as four hex digits. 26 becomes "001A",
                // which becomes {0x00, 0x1A}.
                String temp = String.Format("{0:X4}", inDataLen);

                byTempLen = AsciiToHex(temp);

                bySendData[0] = 0x02;        //   '<STX>
                bySendData[1] = byTempLen[0];      //   '<LENGTH-H>
                bySendData[2] = byTempLen[1];      //   '<LENGTH-L>
                Buffer.BlockCopy(byData, 0, bySendData, 3, inDataLen);
                bySendData[inDataLen + 3] = 0x03;   //'<ETX>

                //'LRC Character Code ส่งเป็น Character ตัวเดียว Print ออกมาจะเป็นตัวหนังสือ ไม่ใช้เลข
                byte btLRC = 0x22;
                bySendData[inDataLen + 4] = btLRC;
                return bySendData;
            }

        }



        #endregion

        #region Terminal

        /// <summary>
        /// One terminal's settings and devices. The POS_TM row for the branch and terminal code
        /// backs every setting property, and edits stay in that row until SaveConfig posts them.
        /// The device fields are null until the caller assigns them.
        /// </summary>
        public class PosTerminal
        {
            private int bh_id;
            private string tmcode;
            /// <summary>
            /// Every setting getter and setter reads or writes a column of this row.
            /// </summary>
            private DataRow drTM; // Master TM 
             
            public PxBaseDevice.PosPrinter PosPrinter = null;
            public PxBaseDevice.CashDrawer CashDrawer = null;
            public PxBaseDevice.LineDisplay LineDisplay = null;
            public PosTicket Ticket = null;

            public string TMCode
            {
                get { return tmcode; }
                set
                {
                    // Changing the code reloads the row, so settings edited under the old code and
                    // not saved are dropped.
                    tmcode = value;
                    LoadData(bh_id);
                }
            }

            private DataTable tableEDC;
            /// <summary>
            /// Loaded on first read and kept for the life of the object. The column defaults make
            /// rows added to it belong to this branch and terminal.
            /// </summary>
            public DataTable TableEDC
            {
                get
                {
                    if (tableEDC == null)
                    {
                        tableEDC = PxBasePOS.Data.GetDataTable("SELECT * FROM POS_EDC WHERE BH_Id = " + bh_id + " AND TMCode = '" + (tmcode ?? string.Empty).Replace("'", "''") + "'", "POS_EDC");
                        tableEDC.Columns["BH_Id"].DefaultValue = bh_id;
                        tableEDC.Columns["TMCode"].DefaultValue = tmcode;
                    }
                    return tableEDC;
                }
            }

            //Terminal Common 
            public PxBaseDevice.PrinterType PosPrinterType
            {
                // Enums are stored in the row as ints and cast back when read.
                get { return (PxBaseDevice.PrinterType)PxConvert.ToInt32(drTM["PosPrinterType"]); }
                set { drTM["PosPrinterType"] = (int)value; }
            }

            public Boolean PosPrinterInstalled
            {
                get { return PxConvert.ToBoolean(drTM["PosPrinterInstalled"]); }
                set { drTM["PosPrinterInstalled"] = value; }
            }

            public string PosPrinterName
            {
                get { return PxConvert.ToString(drTM["PosPrinterName"]); }
                set { drTM["PosPrinterName"] = value; }
            }

            public PxBaseDevice.PrintLanguage PosPrinterLanguage
            {
                get { return (PxBaseDevice.PrintLanguage)PxConvert.ToInt32(drTM["PosPrinterLanguage"]); }
                set { drTM["PosPrinterLanguage"] = (int)value; }
            }

            public int PosPrinterCharSet
            {
                get { return PxConvert.ToInt32(drTM["PosPrinterCharSet"]); }
                set { drTM["PosPrinterCharSet"] = value; }
            }

            public Boolean PosPrinterIsUnicode
            {
                get { return PxConvert.ToBoolean(drTM["PosPrinterIsUnicode"]); }
                set { drTM["PosPrinterIsUnicode"] = value; }
            }

            /// <summary>
            /// Derived from the drawer name with the same rule as CashDrawer.DrawerType, so the two
            /// agree on the same name.
            /// </summary>
            public PxBaseDevice.CashDrawer.DrawerTypes CashDrawerType
            {
                get
                {
                    if (CashDrawerName == PxBaseDevice.CashDrawer.SerialPortNaming)
                    {
                        return PxBaseDevice.CashDrawer.DrawerTypes.SerialPort;
                    }
                    else
                    {
                        return PxBaseDevice.CashDrawer.DrawerTypes.ServiceObject;
                    }
                }
            }

            public string CashDrawerSerialPortName
            {
                get { return PxConvert.ToString(drTM["CashDrawerSerialPortName"]); }
                set { drTM["CashDrawerSerialPortName"] = value; }
            }

            public Boolean CashDrawerInstalled
            {
                get { return PxConvert.ToBoolean(drTM["CashDrawerInstalled"]); }
                set { drTM["CashDrawerInstalled"] = value; }
            }

            public string CashDrawerName
            {
                get { return PxConvert.ToString(drTM["CashDrawerName"]); }
                set { drTM["CashDrawerName"] = value; }
            }

            public PxBaseDevice.LineDisplay.DisplayTypes LineDisplayType
            {
                get
                {
                    if (LineDisplayName == PxBaseDevice.LineDisplay.VFDSerialNaming)
                    {
                        return PxBaseDevice.LineDisplay.DisplayTypes.VFDSerial;
                    }
                    else
                    {
                        return PxBaseDevice.LineDisplay.DisplayTypes.ServiceObject;
                    }
                }
            }

            public string LineDisplaySerialPortName
            {
                get { return PxConvert.ToString(drTM["LineDisplaySerialPortName"]); }
                set { drTM["LineDisplaySerialPortName"] = value; }
            }

            public Boolean LineDisplayInstalled
            {
                get { return PxConvert.ToBoolean(drTM["LineDisplayInstalled"]); }
                set { drTM["LineDisplayInstalled"] = value; }
            }

            public string LineDisplayName
            {
                get { return PxConvert.ToString(drTM["LineDisplayName"]); }
                set { drTM["LineDisplayName"] = value; }
            }

            /// <summary>
            /// Loads the configuration row before creating the ticket.
            /// </summary>
            public PosTerminal(int bh_id, string tmcode)
            {
                this.tmcode = tmcode;
                this.bh_id = bh_id;
                LoadData(bh_id);
                Ticket = new PosTicket(this, bh_id);
            }

            private void LoadData(int bh_id)
            {
                // Quotes in the terminal code are doubled before being embedded in the query. The
                // row must exist, because Rows[0] on an empty result throws.
                drTM = PxBasePOS.Data.GetDataTable(
                    "SELECT * FROM POS_TM WHERE BH_Id = " + bh_id + " AND TMCode = '" + (tmcode ?? string.Empty).Replace("'", "''") + "'", "POS_TM").Rows[0];

            }

            public Boolean IsConfigModified
            {
                get
                {
                    // Only a Modified row counts, so settings put back to their loaded values
                    // still read as modified.
                    return drTM.RowState == DataRowState.Modified;
                }
            }

            public void SaveConfig()
            {
                PxBasePOS.Data.PostDataRow(drTM);
            }

            public void CloseAllDevice()
            {
                if (PosPrinter != null)
                {
                    PosPrinter.DeviceClose();
                }
                if (CashDrawer != null)
                {
                    CashDrawer.DeviceClose();
                }
                if (LineDisplay != null)
                {
                    LineDisplay.DeviceClose();
                }
            }

            public string LangStr(string en, string th)
            {
                // EN gives en, TH gives th, and any other stored value falls back to en.
                if (PosPrinterLanguage == PxBaseDevice.PrintLanguage.EN)
                {
                    return en;
                }
                else if (PosPrinterLanguage == PxBaseDevice.PrintLanguage.TH)
                {
                    return th;
                }
                else
                {
                    return en;
                }
            }

            public bool OpenDrawer()
            {
                // False when no drawer is installed or no CashDrawer object was assigned.
                // Otherwise it returns the drawer's own result.
                if (!CashDrawerInstalled)
                {
                    return false;
                }
                if (CashDrawer != null)
                {
                    return CashDrawer.OpenDrawer();
                }
                else
                {
                    return false;
                }
            }

            public void DisplayItemPrice(int row, int col, string stringData,  decimal itemValue)
            {
                // Quietly does nothing when no display is installed or none was assigned.
                if (!LineDisplayInstalled)
                {
                    return;
                }
                if (LineDisplay != null)
                {
                    LineDisplay.DisplayItemPrice(row, col, stringData, itemValue);
                }
            }

            public void DisplayStartAds(string row1StringData, string row2StringData)
            {
                if (!LineDisplayInstalled)
                {
                    return;
                }
                // Clears both rows, writes row 1 as static text and runs row 2 as a marquee. Empty
                // strings leave their row blank. Unlike DisplayItemPrice, a null LineDisplay is
                // not checked here.
                LineDisplay.DisplayClearText();
                if (row1StringData != String.Empty)
                {
                    LineDisplay.DisplayTextAt(1, 1, row1StringData);
                }
                if (row2StringData != String.Empty)
                {
                    LineDisplay.DisplayStartMarquee(row2StringData);
                }
            }

            public void DisplayStopAds()
            {
                if (!LineDisplayInstalled)
                {
                    return;
                }
                // Stops the marquee, but the last text stays on the display.
                LineDisplay.DisplayStopMarquee();
            }




            /// <summary>
            /// Lays out receipts using the branch's TicketFormat flags and the terminal's printer
            /// and language. Each public method returns at once when no printer is installed and no
            /// journal exists. posPrinter is re-read from Terminal.PosPrinter by most of them, so a
            /// printer swapped on the terminal is picked up.
            /// </summary>
            public class PosTicket
            {
                public PosTerminal Terminal;
                private PxBaseDevice.PosPrinter posPrinter;
                private PxBasePOS.TicketFormat ticketFormat;

                public PosTicket(PosTerminal terminal, int bh_id)
                {
                    this.Terminal = terminal;
                    // The branch's format, loaded once for the life of the ticket.
                    ticketFormat = new PxBasePOS.TicketFormat(bh_id);
                }

                public void RePrint(PxBasePOS.BasePosTran tran)
                {
                    RePrint(tran, string.Empty);
                }

                public void RePrint(PxBasePOS.BasePosTran tran, string stamping)
                {
                    if (!Terminal.PosPrinterInstalled && PxBasePOS.EJournal == null)
                    {
                        return;
                    }

                    // Voided transactions get a stamp under the title, so the reprint cannot pass
                    // as the original sale.
                    if (tran.AbbStatus == PxBaseMas.POS_PT_AbbStatus.Void)
                    {
                        PrintSaleHeader(tran, "*** VOIDED ***");
                    }
                    else
                    {
                        PrintSaleHeader(tran);
                    }

                    if (stamping != string.Empty)
                    {
                        Terminal.PosPrinter.Print(stamping, PxBaseDevice.PrintAlignment.Center);
                    }

                    // When items were already printed as they were sold, the reprint walks the
                    // in-memory item table. Otherwise it rebuilds the item list from the database
                    // through PrintEndTran.
                    if (!PxBasePOS.Config.PrintingOnEndTran)
                    {
                        bool isPrintedAuSeperator = false;

                        DataTable itemTable = tran.items.Table;
                        foreach (DataRow row in itemTable.Rows)
                        {
                            // Only a row whose ItemVoided is the boolean false is printed. DBNull
                            // or any other value is skipped.
                            if (row["ItemVoided"].Equals(false))
                            {
                                // One dotted separator goes before the first ItemAu row. The rows
                                // after it are printed without another separator.
                                if (!isPrintedAuSeperator)
                                {
                                    if (PxConvert.ToBoolean(row["ItemAu"]))
                                    {
                                        PrintItemAuSeperator();
                                        isPrintedAuSeperator = true;
                                    }
                                }
                                Terminal.Ticket.PrintItem(row);
                            }
                        }
                        PrintSaleFooter(tran);
                    }
                    else
                    {
                        PxBasePOS.Terminal.Ticket.PrintEndTran(tran);
                    }
                }

                public void PrintEndTran(PxBasePOS.BasePosTran tran)
                {
                    if (!Terminal.PosPrinterInstalled && PxBasePOS.EJournal == null)
                    {
                        return;
                    }

                    string lc = string.Empty;
                    // The product name column follows the printer language and falls back to the
                    // other language when null.
                    if (Terminal.PosPrinterLanguage == PxBaseDevice.PrintLanguage.TH)
                    {
                        lc = "ISNULL(MP.TMPName,MP.EMPName) MPName";
                    }
                    else if (Terminal.PosPrinterLanguage == PxBaseDevice.PrintLanguage.EN)
                    {
                        lc = "ISNULL(MP.EMPName,MP.TMPName) MPName";
                    }

                    // Groups sale lines that share product, barcode, unit, ratio, price and VAT
                    // flag into one row. It sums quantity and totals, including promotion totals,
                    // and keeps the smallest ItemNo for ordering. Voided lines and components of a
                    // set (ItemNo_PS not null) are left out. For two lines of 2 × 10.00 with
                    // totals 18 and 20, the result is one row with Qty 4, Total 38 and DiscountAmt
                    // 2.
                    string cmd = @"
                        DECLARE	@BH_Id int = " + tran.BH_Id + @"
                        DECLARE	@TMCode varchar(3) = " + PxSQL.ToValues(tran.TMCode) + @"
                        DECLARE	@AbbNo varchar(6) =  " + PxSQL.ToValues(tran.AbbNo) + @"
                        DECLARE	@AbbDate date =  " + PxSQL.ToValues(tran.AbbDate) + @"
                        DECLARE	@MPType_RawMaterial int = 4
 
	                    SELECT	P.*,(P.Qty*P.Price)-P.Total DiscountAmt, 
			                    MP.MPCode, MP.AbbName," + lc + @", MP.UM_Id_SU, 
			                    BC.BCCode, BC.DPrice 
	                    FROM ( 
		                    SELECT	MIN(PI.ItemNo) ItemNo, PI.MP_Id, PI.BC_Id, PI.UM_Id, PI.UMRatio, PI.Price, PI.Vatable,
				                    SUM(PI.Qty) Qty,  SUM(PI.Total+ISNULL(PI.PR_Total,0)) Total
		                    FROM	POS_PI PI 
		                    WHERE	PI.BH_Id = @BH_Id AND PI.TMCode = @TMCode AND PI.AbbNo = @AbbNo AND PI.AbbDate = @AbbDate AND
				                    PI.AbbStatus = 'N' AND PI.ItemVoided = 'False' 
                            AND     PI.ItemNo_PS IS NULL -- ตัวลูกในชุดจะต้องไม่พิมพ์
                            AND	    -- RawMaterial 
			                (
				                (PI.MPType <> @MPType_RawMaterial) -- วัตถุดิบที่ประกอบในปรุงสด จะไม่แสดงในบิลขาย  แต่ถ้า ขายวัตถุดิบโดยตรง ไม่ได้เป็นส่วนประกอบของปรุงสด ให้แสดงในบิลขาย
				                OR
				                (PI.MPType = @MPType_RawMaterial AND PI.ItemNo_PS IS NULL)			
			                )			                    
                            GROUP BY PI.MP_Id, PI.BC_Id, PI.UM_Id, PI.UMRatio, PI.Price, PI.Vatable
	                    )	
	                    P,	MAS_MP MP, MAS_MP_BC BC
	 
                        WHERE  (P.MP_Id = MP.Id) AND (P.BC_Id = BC.Id)  
                        ORDER	BY P.ItemNo
                    "; 

                    DataTable tableItem = tran.data.GetDataTable(cmd);

                    // Only non-zero discounts get a formatted string, which PrintItem then shows
                    // on an extra line.
                    tableItem.Columns.Add("DiscountStr", typeof(string));
                    decimal value;
                    foreach (DataRow row in tableItem.Rows)
                    {
                        value = PxConvert.ToDecimal(row["DiscountAmt"]);
                        if (value != 0M)
                        {
                            row["DiscountStr"] = value.ToString("#,##0.00");
                        }
                        Terminal.Ticket.PrintItem(row);
                    }

                    PrintSaleFooter(tran);
                }

                /// <summary>
                /// Pre-prints the next receipt's top: a feed escape, the logo and the centred
                /// header lines. The journal receipt is opened here, and only while printing is
                /// enabled.
                /// </summary>
                public void PrintHeader()
                {
                    if (!Terminal.PosPrinterInstalled && PxBasePOS.EJournal == null)
                    {
                        return;
                    }

                    if (PxBasePOS.Printable.EnablePrinting)
                    {
                        posPrinter = Terminal.PosPrinter;

                        if (posPrinter.Device != null)
                        {
                            posPrinter.Device.PrintNormal(PrinterStation.Receipt, "\x001B" + "|5rF");

                            posPrinter.PrintBitmap();
                        }

                        if (PxBasePOS.EJournal != null)
                        {
                            PxBasePOS.EJournal.StartReceipt();
                        }

                        // Header text is split on newlines, and blank lines are skipped.
                        string[] lines = ticketFormat.Header.Split('\n');

                        foreach (string line in lines)
                        {
                            if (line.Trim() != string.Empty)
                            {
                                posPrinter.Print(line.Trim(), PxBaseDevice.PrintAlignment.Center);
                            }
                        }
                    }
                }

                public void PrintSaleHeader(PxBasePOS.BasePosTran tran)
                {
                    PrintSaleHeader(tran, null);
                }

                public void PrintSaleHeader(PxBasePOS.BasePosTran tran, string stamp)
                {
                    if (!Terminal.PosPrinterInstalled && PxBasePOS.EJournal == null)
                    {
                        return;
                    }
                    posPrinter = Terminal.PosPrinter;
                    // Each line is optional according to its format flag. Tax and POS IDs come
                    // from the current session, the date and time from the transaction.
                    if (ticketFormat.TaxId)
                    {
                        posPrinter.Print("TAX ID", PxBasePOS.CurrentSession.TaxId);
                    }
                    if (ticketFormat.PosId)
                    {
                        posPrinter.Print("POS ID", PxBasePOS.CurrentSession.PosId);
                    }
                    if (ticketFormat.DateStamp)
                    {
                        posPrinter.Print("DATE " + tran.AbbDate.ToString("dd/MM/yy"),
                            "TIME " + tran.TimeStamp.ToString("HH:mm"));
                    }
                    Terminal.PosPrinter.Print(ticketFormat.Title, PxBaseDevice.PrintAlignment.Center);

                    // A null stamp prints nothing. RePrint passes its void marker through here.
                    if (stamp != null)
                    {
                        Terminal.PosPrinter.Print(stamp, PxBaseDevice.PrintAlignment.Center);
                    }

                    if (ticketFormat.ColumnTopLine)
                    {
                        posPrinter.PrintLine('-');
                    }
                    if (ticketFormat.ColumnName)
                    {
                        // Column captions are padded so AMOUNT ends at the right edge of the line.
                        posPrinter.Print(posPrinter.MakePrintString(
                            Terminal.LangStr("ITEMS             VAT", "สินค้า              ภาษี"),
                            Terminal.LangStr("AMOUNT", "จำนวนเงิน")));
                    }
                    if (ticketFormat.ColumnBottomLine)
                    {
                        posPrinter.PrintLine('-');
                    }
                }

                public void PrintItem(PxBasePOS.BasePosItems items)
                {
                    PrintItem(items, false);
                }

                /// <summary>
                /// With printLastItem, prints the last sold item and then every ItemAu row under
                /// one separator. Otherwise it prints the second-to-last row, but only when its
                /// ItemNo is below LastSellingItemNo. -1 means nothing has been sold.
                /// </summary>
                public void PrintItem(PxBasePOS.BasePosItems items, bool printLastItem)
                {
                    if (!Terminal.PosPrinterInstalled && PxBasePOS.EJournal == null)
                    {
                        return;
                    }

                    DataRow row;

                    if (printLastItem)
                    {
                        if (items.LastSellingItemNo != -1)
                        {
                            row = items.GetDataRow(items.LastSellingItemNo);
                            PrintItem(row);

                            bool isPrintedAuSeperator = false;

                            for (int i = 0; i < items.Table.Rows.Count; i++)
                            {
                                row = items.Table.Rows[i];
                                if (PxConvert.ToBoolean(row["ItemAu"]))
                                {
                                    if (!isPrintedAuSeperator)
                                    {
                                        PrintItemAuSeperator();
                                        isPrintedAuSeperator = true;
                                    }
                                    PrintItem(row);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (items.Table.Rows.Count > 1 && items.LastSellingItemNo != -1)
                        {
                            row = items.Table.Rows[items.Table.Rows.Count - 2];

                            int itemNo = PxConvert.ToInt32(row["ItemNo"]);
                            if (itemNo < items.LastSellingItemNo)
                            {
                                PrintItem(row);
                            }
                        }
                    }
                }

                public void PrintItem(DataRow row)
                {
                    if (!Terminal.PosPrinterInstalled && PxBasePOS.EJournal == null)
                    {
                        return;
                    }

                    // Under this custom-build flag, rows with a zero list price are left off the
                    // receipt.
                    if (PxConfigDb.IsCustom_Dradato)
                    {
                        if (PxConvert.ToDecimal(row["ListPrice"]) == 0)
                        {
                            return;
                        }
                    }

                    string mpCode = PxConvert.ToString(row["MPCode"]);

                    // The short name is used when present, otherwise the full name.
                    string mpName = PxConvert.ToString(row["AbbName"]);
                    if (mpName == string.Empty)
                    {
                        mpName = PxConvert.ToString(row["MPName"]);
                    }

                    string bcCode = PxConvert.ToString(row["BCCode"]);
                    // D and V mark special-price and VATable lines, as the legend in
                    // PrintSaleFooter explains.
                    string dprice = (PxConvert.ToBoolean(row["DPrice"])) ? "D" : " ";

                    string vat = (PxConvert.ToBoolean(row["Vatable"])) ? "V" : " ";


                    decimal qty = PxConvert.ToDecimal(row["Qty"]);
                    decimal price = PxConvert.ToDecimal(row["Price"]);
                    // For Qty 2 and Price 35.5 this gives "2 x 35.50". The right column shows the
                    // gross 71.00, and the net after discount appears on the discount line.
                    string multiplication = qty.ToString("#,##0.####") + " x " + price.ToString("#,##0.00");

                    string total = (qty * price).ToString("#,##0.00");
                    string netTotal = PxConvert.ToDecimal(row["Total"]).ToString("#,##0.00");
                    decimal discount = PxConvert.ToDecimal(row["DiscountAmt"]);
                    string dsStr = PxConvert.ToString(row["DiscountStr"]);
                    string tmpSt = (Math.Abs(discount) != 0) ?
                        posPrinter.MakePrintString("(Disc. " + dsStr + ")", netTotal) : string.Empty;

                    posPrinter = Terminal.PosPrinter;
                    // Formats 1 and 2 start with the barcode or the product code before the name
                    // and cut it to the line width. Format 3 shows the name alone, cut to 40
                    // cells. All three then print quantity × price padded to 21 columns with the
                    // D/V flags, and the gross total on the right.
                    if (ticketFormat.ItemFormat == 1)
                    {
                        string outText = posPrinter.ThaiTruncate(bcCode + " " + mpName, Terminal.PosPrinter.RecLineChars);
                        posPrinter.Print(outText);

                        string info = posPrinter.MakePrintString(21, multiplication, dprice + vat);
                        posPrinter.Print(info, total);
                    }
                    else if (ticketFormat.ItemFormat == 2)
                    {
                        string outText = posPrinter.ThaiTruncate(mpCode + " " + mpName, Terminal.PosPrinter.RecLineChars);
                        posPrinter.Print(outText);

                        string info = posPrinter.MakePrintString(21, multiplication, dprice + vat);
                        posPrinter.Print(info, total);
                    }
                    else if (ticketFormat.ItemFormat == 3)
                    {
                        string outText = posPrinter.ThaiTruncate(mpName, 40);
                        posPrinter.Print(outText);

                        string info = posPrinter.MakePrintString(21, multiplication, dprice + vat);
                        posPrinter.Print(info, total);
                    }
                    // For multi-unit sales, prints the sale unit's size in the product's stock
                    // unit, for example "(BOX = 12 PCS)". Nothing is printed when either unit is
                    // missing from PxBasePOS.TableUM.
                    if (ticketFormat.ItemUMRatio && PxConvert.ToInt32(row["UMRatio"]) > 1)
                    {
                        string mpUMRatio = PxConvert.ToDecimal(row["UMRatio"]).ToString("#,##0.####");
                        DataRow umRow = PxBasePOS.TableUM.Rows.Find(PxConvert.ToInt32(row["UM_Id"]));
                        if (umRow != null)
                        {
                            string mpUMName = PxConvert.ToString(umRow["TLUName"]);

                            SqlDataReader table = PxBasePOS.Db.GetSqlDataReader("SELECT * FROM MAS_MP WHERE Id = " + PxConvert.ToInt32(row["MP_Id"]));
                            if (table.HasRows)
                            {
                                table.Read();
                                umRow = PxBasePOS.TableUM.Rows.Find(PxConvert.ToInt32(table["UM_Id_SU"]));
                                if (umRow != null)
                                {
                                    string mpSUName = PxConvert.ToString(umRow["TLUName"]);
                                    string info = "(" + mpUMName + " = " + mpUMRatio + " " + mpSUName + ")";
                                    posPrinter.Print(info);
                                }
                            }
                            table.Close();
                        }
                    }
                    if (tmpSt != string.Empty)
                    {
                        posPrinter.Print(tmpSt);
                    }
                }

                public void PrintVoidedItem(PxBasePOS.BasePosItems items)
                {
                    // Works on a copy, so the negated quantity and total never reach the live item
                    // table. Each voided line is printed as a negative line.
                    DataRow[] rows = items.Table.Copy().Select("ItemVoided = 'True'");
                    foreach (DataRow row in rows)
                    {
                        row["Qty"] = -PxConvert.ToDecimal(row["Qty"]);
                        row["Total"] = -PxConvert.ToDecimal(row["Total"]);
                        PrintItem(row);
                    }
                }


                public void PrintItemAuSeperator()
                {
                    if (!Terminal.PosPrinterInstalled && PxBasePOS.EJournal == null)
                    {
                        return;
                    }
                    posPrinter = Terminal.PosPrinter;
                    posPrinter.PrintLine('.');
                }

                /// <summary>
                /// A generic footer. Cutting also pre-prints the next header, as after a sale.
                /// </summary>
                public void PrintFooter(bool printTopLine, string[] lines, bool printBottomLine, PxBaseDevice.PrintAlignment printAlignment, bool cutPaper)
                {
                    if (!Terminal.PosPrinterInstalled && PxBasePOS.EJournal == null)
                    {
                        return;
                    }

                    posPrinter = Terminal.PosPrinter;
                    if (printTopLine)
                    {
                        posPrinter.PrintLine('-');
                    }
                    foreach (string line in lines)
                    {
                        posPrinter.Print(line, printAlignment);
                    }
                    if (printBottomLine)
                    {
                        posPrinter.PrintLine('-');
                    }
                    if (cutPaper)
                    {
                        posPrinter.CutPaper();
                        PrintHeader();
                    }
                }

                public void PrintSaleFooter(PxBasePOS.BasePosTran tran)
                {
                    if (!Terminal.PosPrinterInstalled && PxBasePOS.EJournal == null)
                    {
                        return;
                    }

                    posPrinter = Terminal.PosPrinter;
                    string fmt = "#,##0.00";
                    DataRow row = tran.Row;
                    // The order of the footer lines below is fixed. Most lines depend on a
                    // TicketFormat flag, and the discount, VAT and charge lines are also skipped
                    // when their amount is 0.
                    if (ticketFormat.ItemBottomLine)
                    {
                        posPrinter.PrintLine('-');
                    }
                    if (ticketFormat.Subtotal)
                    {
                        posPrinter.Print(Terminal.LangStr("Subtotal", "ยอดรวม"), PxConvert.ToDecimal(row["Subtotal"]).ToString(fmt));
                    }

                    decimal value = PxConvert.ToDecimal(row["DiscountAmt"]);
                    if (value != 0M)
                    {
                        if (ticketFormat.SubtotalNorm)
                        {
                            posPrinter.Print(Terminal.LangStr("Normal Price", "ราคาปกติ"), PxConvert.ToDecimal(row["Subtotal_Norm"]).ToString(fmt));
                        }
                        if (ticketFormat.TotalDiscount)
                        {
                            posPrinter.Print(Terminal.LangStr("Discount", "ส่วนลด"), PxConvert.ToString(row["DiscountStr"]));
                        }
                    }

                    // The non-VATable part is Total minus Total_Vat. Total 150 with Total_Vat 100
                    // prints 50.00.
                    decimal nonVat = PxConvert.ToDecimal(row["Total"]) - PxConvert.ToDecimal(row["Total_Vat"]);
                    if (nonVat != 0 && ticketFormat.TotalNonVatable)
                    {
                        posPrinter.Print(Terminal.LangStr("Total Non-Vatable", "ยอดสินค้าไม่มีภาษี"), nonVat.ToString(fmt));
                    }

                    decimal vatable;
                    vatable = PxConvert.ToDecimal(row["VatAmt"]);
                    if (vatable != 0M)
                    {
                        if (ticketFormat.TotalVatable)
                        {
                            posPrinter.Print(Terminal.LangStr("Total Vatable", "ยอดสินค้ามีภาษี"), PxConvert.ToDecimal(row["Total_Vat"]).ToString(fmt));
                        }
                        if (ticketFormat.VatAmt)
                        {
                            posPrinter.Print(Terminal.LangStr("Vat", "ภาษีมูลค่าเพิ่ม") + " " +
                                PxConvert.ToDecimal(row["VatRate"]).ToString("F") + "%", PxConvert.ToDecimal(row["VatAmt"]).ToString(fmt));
                        }
                    }

                    if (ticketFormat.Val)
                    {
                        posPrinter.Print(Terminal.LangStr("Total Price", "มูลค่าสินค้า"), PxConvert.ToDecimal(row["Val"]).ToString(fmt));
                    }

                    value = PxConvert.ToDecimal(row["ChargeAmt"]);
                    if (value != 0M)
                    {
                        posPrinter.Print(Terminal.LangStr("Charge", "ชาร์จ") + " " +
                            PxConvert.ToDecimal(row["ChargeRate"]).ToString("F") + "%", PxConvert.ToDecimal(row["ChargeAmt"]).ToString(fmt));
                    }

                    string s = "Total  " + PxConvert.ToDecimal(row["Net"]).ToString(fmt);
                    // The printer receives the total with UnifiedPOS escapes for bold,
                    // double-width and right-aligned text, reset by the suffix. The journal
                    // receives the same text padded to sit on the right.
                    posPrinter.Print(s, posPrinter.MakePrintString("", s), "\x001B" + "|bC\x001B" + "|2C\x001B" + "|rA\n", "\x001B" + "|N\n");

                    DataTable table = tran.TablePayment;

                    foreach (DataRow r in table.Rows)
                    {
                        if (PxConvert.ToDecimal(r["PayAmount"]) != 0M)
                        {
                            char c = PxConvert.ToChar(r["PayType"]);

                            // Cash lines show the tendered amount as PayAmount plus Cash_Tender,
                            // and the change as Cash_Tender. PayAmount 85 with Cash_Tender 15
                            // prints Cash 100.00 and Change 15.00.
                            if (c == 'C')
                            {
                                decimal payAmount = PxConvert.ToDecimal(r["PayAmount"]);
                                decimal cashTender = PxConvert.ToDecimal(r["Cash_Tender"]);

                                posPrinter.Print(Terminal.LangStr("Cash", "เงินสด"), (payAmount + cashTender).ToString(fmt));

                                if (cashTender != 0M)
                                {
                                    posPrinter.Print(Terminal.LangStr("Change", "ทอน"), cashTender.ToString(fmt));
                                }
                            }
                            else if (c == 'D')
                            {
                                // Card lines print the card type's name, the masked card number
                                // with the amount, and the CreditCard_CR_Hn text. Payments of any
                                // type other than C or D, and any zero amount, are not printed.
                                int crId = PxConvert.ToInt32(r["CreditCard_CR_Id"]);
                                DataRow crRow = PxBasePOS.TableCR.Rows.Find(crId);
                                if (crRow != null)
                                {
                                    posPrinter.Print(PxConvert.ToString(crRow["TLUName"]));
                                    posPrinter.Print(PxConvert.HideCreditCardNumber(r["CreditCard_CR_No"].ToString()), PxConvert.ToDecimal(r["PayAmount"]).ToString(fmt));
                                    posPrinter.Print(PxConvert.ToString(r["CreditCard_CR_Hn"]));
                                }
                            }
                        }
                    }

                    if (row["MB_CardNo"] != System.DBNull.Value)
                    {
                        posPrinter.Print(Terminal.LangStr("MemberID: ", "สมาชิก: ") + PxConvert.ToString(row["MB_CardNo"]));
                    }

                    if (row["CT_Company"] != System.DBNull.Value)
                    {
                        posPrinter.Print(Terminal.LangStr("Customer: ", "ลูกค้า : ") + PxConvert.ToString(row["CT_Company"]));
                    }

                    decimal point, point_total, point_use;

                    point = PxConvert.ToDecimal(row["Point"]);
                    point_total = PxConvert.ToDecimal(row["Point_Total"]);
                    point_use = PxConvert.ToDecimal(row["UsePoint"]);

                    if (point_use != 0M)
                    {
                        posPrinter.Print(Terminal.LangStr("POINT USED : ", "ใช้คะแนน: "), point_use.ToString("-#,##0.##"));
                    }
                    if (point != 0M)
                    {
                        posPrinter.Print(Terminal.LangStr("POINT ADDED: ", "คะแนน: "), point.ToString("#,##0.##"));
                    }
                    if (point_total != 0M)
                    {
                        // The balance shown subtracts the points used. Point_Total 500 and
                        // UsePoint 100 print 400.
                        posPrinter.Print(Terminal.LangStr("POINT TOTAL: ", "คะแนนสะสม: "), (point_total - point_use).ToString("#,##0.##"));
                    }

                    string lc = PxResource.Prefix;

                    DataTable tableST = PxBasePOS.TableST;
                    DataRow dr;
                    //***SET Print Cashier in FooterLine
                    //***SET Print Staff in FooterLine
                    if (ticketFormat.Cashier)
                    {
                        // Names are printed in the printer language, looked up by cashier and by
                        // salesperson Id. An Id missing from PxBasePOS.TableST prints nothing.
                        dr = tableST.Rows.Find(tran.CashierId);
                        if (dr != null)
                        {
                            posPrinter.Print(
                                Terminal.LangStr("Cashier", "แคชเชียร์"),
                                Terminal.LangStr(PxConvert.ToString(dr["EFullName"]), PxConvert.ToString(dr["TFullName"])));
                        }
                    }

                    if (ticketFormat.Staff)
                    {
                        dr = tableST.Rows.Find(tran.ST_Id);
                        if (dr != null)
                        {
                            posPrinter.Print(
                                Terminal.LangStr("Sales", "พนักงาน"),
                                Terminal.LangStr(PxConvert.ToString(dr["EFullName"]), PxConvert.ToString(dr["TFullName"])));
                        }
                    }
                    //***END-SET Print Cashier in FooterLine
                    if (ticketFormat.AbbDescription)
                    {
                        posPrinter.Print(Terminal.LangStr("D=Disc.Price V=Vat", "D=ราคาพิเศษ  V=มีภาษี"), "VAT INCLUDED");
                    }

                    // The last fixed line pairs the terminal code on the left with the terminal
                    // code plus receipt number on the right.
                    posPrinter.Print(
                       Terminal.LangStr("Terminal", "จุดขาย") + "  " + tran.TMCode,
                       tran.TMCode + tran.AbbNo);

                    // A passport number is framed between two dashed rules.
                    if (PxConvert.ToString(row["PassportNo"]) != String.Empty)
                    {
                        posPrinter.PrintLine();
                        posPrinter.Print(Terminal.LangStr("PASSPORT NO : ", "เลขที่พาสปอร์ต : ") + PxConvert.ToString(row["PassportNo"]));
                        posPrinter.PrintLine();
                    }

                    

                    string[] lines = ticketFormat.Footer.Split('\n');
                    foreach (string line in lines)
                    {
                        if (line.Trim() != string.Empty)
                        {
                            posPrinter.Print(line.Trim(), PxBaseDevice.PrintAlignment.Center);
                        }
                    }

                    // The journal receipt is closed before FootPrint and the cut, so it ends with
                    // the footer text.
                    if (PxBasePOS.EJournal != null)
                    {
                        PxBasePOS.EJournal.EndReceipt(tran);
                    }

                    tran.FootPrint();

                    posPrinter.CutPaper();

                    // After cutting, the next receipt's header is printed at once.
                    PrintHeader();
                }

                /// <summary>
                /// Prints only staff, the terminal line and a centred CANCELED mark, then cuts and
                /// pre-prints the next header. Names are taken from the PxResource.Prefix column
                /// instead of the printer language, and the journal receipt is not closed here.
                /// </summary>
                public void PrintCancelTran(PxBasePOS.BasePosTran tran)
                {
                    if (!Terminal.PosPrinterInstalled && PxBasePOS.EJournal == null)
                    {
                        return;
                    }

                    posPrinter = Terminal.PosPrinter;

                    DataRow row = tran.Row;
                    string lc = PxResource.Prefix;
                    DataTable table = PxBasePOS.TableST;
                    DataRow dr;
                    if (ticketFormat.Cashier)
                    {
                        dr = table.Rows.Find(tran.CashierId);
                        if (dr != null)
                        {
                            posPrinter.Print(
                                Terminal.LangStr("Cashier", "แคชเชียร์"),
                                PxConvert.ToString(dr[lc + "FullName"]));
                        }
                    }
                    if (ticketFormat.Staff)
                    {
                        dr = table.Rows.Find(tran.ST_Id);
                        if (dr != null)
                        {
                            posPrinter.Print(
                                Terminal.LangStr("Sales", "พนักงาน"),
                                PxConvert.ToString(dr[lc + "FullName"]));
                        }
                    }
                    posPrinter.Print(
                       Terminal.LangStr("Terminal", "จุดขาย") + "  " + tran.TMCode,
                       tran.TMCode + tran.AbbNo);
                    posPrinter.Print("");
                    posPrinter.Print(" *** CANCELED ***", PxBaseDevice.PrintAlignment.Center);
                    posPrinter.Print("");

                    posPrinter.CutPaper();

                    PrintHeader();
                }
            }
        }

        #endregion

        /// <summary>
        /// Print handles Center only. Left and Right both print text as given.
        /// </summary>
        public enum PrintAlignment { Left, Center, Right }
        public enum PrinterType { PosPrinter, General }
        /// <summary>
        /// Stored as ints in POS_TM. LangStr treats any value other than TH as EN.
        /// </summary>
        public enum PrintLanguage { EN, TH }

    }
}
