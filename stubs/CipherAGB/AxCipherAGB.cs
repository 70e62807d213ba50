// Stand-in for AxCipherAGBLib.AxCipherAGB, the ActiveX host of the CipherLab handheld terminal control, a device
// that can't be had here (a plain stand-in written from the project's callers). The terminal is a folder: the one
// named by the environment variable ELVOTOR_CIPHER_TERMINAL. InitConnection fails (-1) when it is not set or does
// not exist; ReadFile copies the terminal's collected data (data.txt) to the target file and returns its line
// count; DownloadFile copies a file into the terminal (as lookup.txt) and returns its line count.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxCipherAGBLib
{
    public class AxCipherAGB : Control, ISupportInitialize
    {
        /// <summary>No terminal answers on the link.</summary>
        public const int ErrorNoTerminal = -1;
        /// <summary>The connection was not opened first.</summary>
        public const int ErrorNotConnected = -2;
        /// <summary>The file could not be read or written.</summary>
        public const int ErrorFile = -3;

        private string terminal;

        public AxHost.State OcxState { get; set; }
        public int Port { get; set; }
        public int BaudRate { get; set; }
        public int Timeout { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Opens the link (0 = RS232 or IrDA, 1 = Cradle-IR) to the terminal; 0 or a negative error code.</summary>
        public int InitConnection(int nLinkType)
        {
            string folder = Environment.GetEnvironmentVariable("ELVOTOR_CIPHER_TERMINAL");
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                terminal = null;
                return ErrorNoTerminal;
            }
            terminal = folder;
            return 0;
        }

        public void CloseConnection()
        {
            terminal = null;
        }

        /// <summary>Reads the terminal's data file into sTargetFile; the number of records, or a negative error code.</summary>
        public int ReadFile(string sTargetFile)
        {
            if (terminal == null)
                return ErrorNotConnected;
            string source = Path.Combine(terminal, "data.txt");
            try
            {
                string[] lines = File.Exists(source) ? File.ReadAllLines(source) : new string[0];
                File.WriteAllLines(sTargetFile, lines);
                return lines.Length;
            }
            catch (IOException)
            {
                return ErrorFile;
            }
            catch (UnauthorizedAccessException)
            {
                return ErrorFile;
            }
        }

        /// <summary>Sends sSourceFile to the terminal as its lookup file; the number of records, or a negative error code.</summary>
        public int DownloadFile(string sSourceFile)
        {
            if (terminal == null)
                return ErrorNotConnected;
            try
            {
                string[] lines = File.ReadAllLines(sSourceFile);
                File.WriteAllLines(Path.Combine(terminal, "lookup.txt"), lines);
                return lines.Length;
            }
            catch (IOException)
            {
                return ErrorFile;
            }
            catch (UnauthorizedAccessException)
            {
                return ErrorFile;
            }
        }

        public void AboutBox()
        {
            MessageBox.Show("CipherLab terminal (stand-in)");
        }
    }
}
