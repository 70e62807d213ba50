using System;
using System.Diagnostics;
using System.IO;
using Elvotor.Util;

namespace Elvotor.Base.DataCollector
{
    /// <summary>
    /// Settings of the handheld data collector (serial port, speed, link type), kept in the client profile, the
    /// registration of its control and the text of its error codes.
    /// </summary>
    public static class PxBaseDataCollector
    {
        private const string ProfileSection = "PxBaseDataCollector";

        public static string SerialPort = "COM1";
        public static int BaudRate = 115200;
        /// <summary>0 = RS232 or IrDA, 1 = Cradle-IR.</summary>
        public static int SentVia = 0;

        public static void GetProfile()
        {
            AMS.Profile.Xml xml = new AMS.Profile.Xml(PxFile.File.ClientProfile);
            SerialPort = xml.GetValue(ProfileSection, "SerialPort", SerialPort);
            BaudRate = xml.GetValue(ProfileSection, "BaudRate", BaudRate);
            SentVia = xml.GetValue(ProfileSection, "SentVia", SentVia);
        }

        public static void SaveProfile()
        {
            AMS.Profile.Xml xml = new AMS.Profile.Xml(PxFile.File.ClientProfile);
            xml.SetValue(ProfileSection, "SerialPort", SerialPort);
            xml.SetValue(ProfileSection, "BaudRate", BaudRate);
            xml.SetValue(ProfileSection, "SentVia", SentVia);
        }

        /// <summary>
        /// Registers the terminal's ActiveX control (CipherAGB.ocx in the program folder) with Windows, silently;
        /// nothing to do where there is no such file or no Windows registry.
        /// </summary>
        public static void RegisterOCX()
        {
            string ocx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CipherAGB.ocx");
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || !File.Exists(ocx))
                return;
            using (Process process = Process.Start(new ProcessStartInfo("regsvr32", "/s \"" + ocx + "\"") { UseShellExecute = false }))
            {
                process.WaitForExit();
            }
        }

        public static string GetErrorMessage(int errorCode)
        {
            switch (errorCode)
            {
                case AxCipherAGBLib.AxCipherAGB.ErrorNoTerminal:
                    return "No terminal answers. Check the cable or cradle, the serial port and the speed.";
                case AxCipherAGBLib.AxCipherAGB.ErrorNotConnected:
                    return "The connection to the terminal is not open.";
                case AxCipherAGBLib.AxCipherAGB.ErrorFile:
                    return "The data file could not be read or written.";
                default:
                    return "Terminal error " + errorCode + ".";
            }
        }
    }
}
