// Stand-in for the Windows Script Host COM objects (WshShell, IWshShortcut), which need Windows.
// A plain stand-in: a shortcut file here is a text file whose first line is the target path.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
    }

    public class WshShell
    {
        /// <summary>
        /// Opens the shortcut at the path: an existing one is read, a new one starts empty.
        /// </summary>
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }

        private class WshShortcut : IWshShortcut
        {
            public WshShortcut(string pathLink)
            {
                this.TargetPath = "";
                if (File.Exists(pathLink))
                {
                    string[] lines = File.ReadAllLines(pathLink);
                    if (lines.Length > 0) this.TargetPath = lines[0];
                }
            }

            public string TargetPath { get; set; }
        }
    }
}
