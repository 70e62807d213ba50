using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using Ionic.Zip;

namespace Elvotor.App.WebUpdate
{
    /// <summary>
    /// Reads the update information from the update server and installs an update package.
    /// Version.txt holds one row per product, its fields separated by ';':
    /// name;version;release date (yyyy-MM-dd (HH:mm));download folder;package file name.
    /// A download folder that is not a full address is taken relative to the Version.txt folder.
    /// </summary>
    public static class update
    {
        /// <summary>
        /// First argument of the updater copy started by installUpdateRestart.
        /// </summary>
        public const string UnpackCommand = "/unpack";

        /// <summary>
        /// Downloads the version file into resourceDownloadFolder and returns the fields of its row
        /// startLine (0 = first row), or null when the file or the row cannot be had.
        /// </summary>
        public static List<string> getUpdateInfo(string downloadsURL, string versionFile, string resourceDownloadFolder, int startLine)
        {
            try
            {
                Uri folder = FolderUri(downloadsURL);
                string localFile = Path.Combine(LocalPath(resourceDownloadFolder), versionFile);
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(new Uri(folder, versionFile), localFile);
                }

                string[] lines = File.ReadAllLines(localFile);
                if (startLine < 0 || startLine >= lines.Length) return null;

                List<string> info = new List<string>(lines[startLine].Split(';'));
                if (info.Count < 5) return null;
                for (int i = 0; i < info.Count; i++) info[i] = info[i].Trim();
                info[3] = FolderUri(new Uri(folder, info[3]).ToString()).ToString();
                return info;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the package (downloadURL is the download folder, or the package file itself for an
        /// update from file) and the DevExpress package when it has an update, then starts a copy
        /// of the updater that waits for processToEnd to end, unpacks the packages into
        /// destinationFolder and starts postProcess with the application type and startupCommand.
        /// The running updater can't overwrite itself, hence the copy.
        /// </summary>
        public static void installUpdateRestart(string downloadURL, string filename, string destinationFolder, string processToEnd, string postProcess, string startupCommand, string updater,
            bool devExpressHasUpdate, string devExpressDownloadURL, string devExpressDownloadFileName)
        {
            string downloadFolder = Path.Combine(Path.GetTempPath(), "Elvotor.WebUpdate");
            Directory.CreateDirectory(downloadFolder);

            List<string> packages = new List<string>();
            packages.Add(GetPackage(downloadURL, filename, downloadFolder));
            if (devExpressHasUpdate)
            {
                packages.Add(GetPackage(devExpressDownloadURL, devExpressDownloadFileName, downloadFolder));
            }

            updater = LocalPath(updater);
            string updaterCopy = Path.Combine(Path.GetDirectoryName(updater), frmCheckUpdate.updaterPrefix + Path.GetFileName(updater));
            File.Copy(updater, updaterCopy, true);

            string restartCommand = (Program.applicationType == Program.ApplicationTypes.Front ? "/F " : "/B ") + startupCommand;
            string arguments = UnpackCommand + " " + Quote(string.Join("|", packages.ToArray())) + " " +
                               Quote(LocalPath(destinationFolder.Trim('"'))) + " " + Quote(processToEnd) + " " +
                               Quote(LocalPath(postProcess)) + " " + Quote(restartCommand);
            Process.Start(new ProcessStartInfo(updaterCopy, arguments) { UseShellExecute = false });
        }

        /// <summary>
        /// The work of the updater copy: waits up to 10 seconds for each process named processToEnd
        /// (then ends it), unpacks the packages over destinationFolder and starts postProcess.
        /// </summary>
        public static void unpackRestart(string[] packages, string destinationFolder, string processToEnd, string postProcess, string restartCommand)
        {
            int self = Process.GetCurrentProcess().Id;
            foreach (Process process in Process.GetProcessesByName(processToEnd))
            {
                if (process.Id != self && !process.WaitForExit(10000)) process.Kill();
            }

            foreach (string package in packages)
            {
                using (ZipFile zip = ZipFile.Read(package))
                {
                    zip.ExtractAll(destinationFolder, ExtractExistingFileAction.OverwriteSilently);
                }
            }

            Process.Start(new ProcessStartInfo(postProcess, restartCommand) { UseShellExecute = false, WorkingDirectory = destinationFolder });
        }

        private static string GetPackage(string downloadURL, string filename, string downloadFolder)
        {
            if (File.Exists(downloadURL)) return downloadURL;

            string localFile = Path.Combine(downloadFolder, filename);
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(new Uri(FolderUri(downloadURL), filename), localFile);
            }
            return localFile;
        }

        private static Uri FolderUri(string url)
        {
            return new Uri(url.EndsWith("/") ? url : url + "/");
        }

        /// <summary>
        /// The callers join paths with '\'; this gives the path of the running system.
        /// </summary>
        private static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
        }

        private static string Quote(string text)
        {
            return "\"" + text + "\"";
        }
    }
}
