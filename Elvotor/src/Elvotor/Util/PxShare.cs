/*
 * Holds process-wide helpers for a Windows Forms client. They cover startup waits for Windows
 * services, stopping and restarting the license service through NET.EXE, finding another instance,
 * self-update renaming, font installation, autostart and version strings. Each service waiter
 * finds the service through GetServices, shows a PxWaitForm, sleeps five seconds, pumps messages,
 * and then waits for Running. If that wait fails, it ends the process through
 * TerminateApplication. Static state holds the application flags, ApplicationName (used as a
 * message-box caption), the business type with its namespace prefix, and a cached process id.
 */
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Threading;
using System.Runtime.InteropServices;

namespace Elvotor.Util
{
    public static class PxShare
    {
        /// <summary>
        /// These public flags are false until assigned, and nothing in this class reads them.
        /// </summary>
        public static bool IsPOSApplication = false;
        public static bool IsFrontApplication = false;
        public static bool IsBackApplication = false;
        public static bool IsPoolApplication = false;
        public enum BizType : int { Retail = 0, Hardware = 1, Book = 2, Fashion = 3 };
        /// <summary>
        /// This defaults to Retail (value 0) until BizVersion is assigned.
        /// </summary>
        private static BizType bizVersion;
        /// <summary>
        /// This stays null until BizVersion is set to Hardware.
        /// </summary>
        private static String bizNameSpacePrefix;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        [DllImport("gdi32", EntryPoint = "AddFontResource")]
        public static extern int AddFontResource(String lpFileName);

        [DllImport("kernel32.dll", EntryPoint = "WriteProfileString", SetLastError = true)]
        private static extern int WriteProfileString(String lpszSection, String lpszKeyName, String lpszString);

        /// <summary>
        /// The font is copied only when no file of that name exists in the Windows fonts folder, so
        /// a newer font in the application folder never replaces an installed one. File.Copy throws
        /// if the source is missing, and nothing here catches that.
        /// </summary>
        public static void Install_EJ_Font()
        {
            String fontName = "courpro.ttf";
            String courierFontPath = Path.Combine(PxFile.Directories.AppPath, fontName);
            String winFontFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            String targetFontPath = Path.Combine(winFontFolderPath, fontName);
            if (File.Exists(targetFontPath) == false)
            {
                File.Copy(courierFontPath, targetFontPath);
                // Copying alone does not load the font into the running session, so
                // AddFontResource loads it. The profile entry then pairs the display name with the
                // file name under the fonts section.
                AddFontResource(targetFontPath);
                SendMessage(65535, 29, 0, 0);
                WriteProfileString("fonts", "Courier ProportionalThai (TrueType)", fontName);
            }
        }

        public static BizType BizVersion
        {
            get
            {
                return bizVersion;
            }
            set
            {
                bizVersion = value;
                // Only Hardware assigns a prefix. Any other value leaves the prefix unchanged,
                // which is still null if Hardware was never set.
                if (bizVersion == BizType.Hardware)
                {
                    bizNameSpacePrefix = "Elvotor.Hardware";
                }
            }
        }

        public static string BizNameSpacePrefix
        {
            get
            {
                return bizNameSpacePrefix;
            }
        }

        public static string ApplicationName { get; set; }

        public static string ApplicationVersionNumber
        {
            get
            {
                // ExecutablePath is a full path, and Path.Combine returns a rooted second argument
                // unchanged, so appPath is the executable itself.
                String appPath = Path.Combine(Application.StartupPath, Application.ExecutablePath);
                DateTime updateDate = File.GetLastWriteTime(appPath);
                // The version is the executable's last write time, not an assembly version. It is
                // the year, then -MM-dd, then the 24-hour time in parentheses, so a file written
                // at 14:07 ends in "(14:07)".
                return updateDate.Year + updateDate.ToString("-MM-dd (HH:mm)");
            }
        }

        public static string DevExpressVersionNumber
        {
            get
            {
                // This reports the version of the DevExpress editors assembly actually loaded,
                // found through a type it contains.
                System.Reflection.AssemblyName name = typeof(DevExpress.XtraEditors.BaseEdit).Assembly.GetName(true);
                return name.Version.ToString();
            }
        }

        public static string ApplicationHostUpdateFolder_Main
        {
            get
            {
                return @"http://updates.example/Download/WebUpdate/Main";
            }
        }

        public static string ApplicationHostUpdateFolder_IxreNex
        {
            get
            {
                return @"http://updates.example/Download/WebUpdate/IxreNex";
            }
        }
        
        public static string ApplicationHostUpdateFolder_Nature
        {
            get
            {
                return @"http://updates.example/Download/WebUpdate/Nature";
            }
        }
        
        public static string ApplicationHostUpdateFolder_AA
        {
            get
            {
                return @"http://updates.example/Download/WebUpdate/AA";
            }
        }

        /// <summary>
        /// A path whose first character is not a letter, such as a UNC path starting with \\,
        /// counts as network. For a lettered path, DriveInfo decides whether the drive is a network
        /// drive.
        /// </summary>
        public static bool IsRunningFromNetwork
        {
            get
            {
                String appPath = AppDomain.CurrentDomain.BaseDirectory;
                Char driveLetter = appPath[0];
                if (Char.IsLetter(driveLetter) == false)
                {
                    return true;
                }

                DriveInfo drive = new DriveInfo(driveLetter.ToString());
                if (drive.DriveType == DriveType.Network)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Finishes a staged update by renaming each file in containingFolder that starts with
        /// updaterPrefix to its name without the prefix. With the prefix "new_", the file
        /// "new_App.exe" becomes "App.exe". Any existing target is deleted first, because File.Move
        /// throws when the target exists.
        /// </summary>
        public static void UpdateMe(string updaterPrefix, string containingFolder)
        {
            DirectoryInfo upDateFolder = new DirectoryInfo(containingFolder);
            FileInfo[] updateFiles = upDateFolder.GetFiles(updaterPrefix + "*");
            foreach (FileInfo file in updateFiles)
            {
                String sourceFile = file.FullName;
                String targetFile = containingFolder + "\\" + file.Name.Substring(updaterPrefix.Length, file.Name.Length - updaterPrefix.Length);
                if (File.Exists(targetFile))
                {
                    File.Delete(targetFile);
                }

                File.Move(sourceFile, targetFile);
            }
        }
        /// <summary>
        /// Kill ends the process immediately, so no form closing handlers run.
        /// </summary>
        public static void TerminateApplication()
        {
            Process.GetCurrentProcess().Kill();
            Application.Exit();
            Environment.Exit(0);
        }

        /// <summary>
        /// Zero means the id has not been read yet. The real process id is cached on the first
        /// access to ProcessId.
        /// </summary>
        static int processId = 0;
        public static int ProcessId
        {
            get
            {
                if (processId == 0)
                {
                    processId = Process.GetCurrentProcess().Id;
                }
                return processId;
            }
        }

        /// <summary>
        /// Finds another running instance, meaning a process with the same name and the same
        /// executable file name but a different id. It returns the first match, or null when this
        /// is the only instance.
        /// </summary>
        public static Process PriorProcess()
        {
            Process currentProcess = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);
            foreach (Process loopProcess in processes)
            {
                if (loopProcess.Id != currentProcess.Id && Path.GetFileName(loopProcess.MainModule.FileName) == Path.GetFileName(currentProcess.MainModule.FileName))
                {
                    return loopProcess;
                }
            }

            return null;
        }

        /// <summary>
        /// Adds or removes this executable under the current user's Run key, which Windows reads at
        /// logon. The value name is applicationName, so removal needs the same name.
        /// </summary>
        public static void RegisterInStartup(String applicationName, bool isChecked)
        {
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (isChecked)
            {
                registryKey.SetValue(applicationName, Application.ExecutablePath);
            }
            else
            {
                // DeleteValue throws when the value is absent, so the empty catch makes removing
                // an unregistered name do nothing.
                try
                {
                    registryKey.DeleteValue(applicationName);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// If any argument equals "updated", ignoring case, this runs the database converter with
        /// /a and blocks until it exits. Otherwise it returns at once.
        /// </summary>
        public static void CheckUpdateDB(string[] args)
        {
            if (args.Length > 0)
            {
                bool isUpdated = false;
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i].ToLower() == "updated")
                    {
                        isUpdated = true;
                        break;
                    }
                }

                if (isUpdated)
                {
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WorkingDirectory = Application.StartupPath;
                    info.FileName = "Elvotor.App.Database.Converter.exe";
                    info.Arguments = "/a";

                    Process proceess = Process.Start(info);
                    proceess.WaitForExit();
                }
            }
        }

        /// <summary>
        /// While a converter process exists, this shows a notice captioned with ApplicationName and
        /// ends the process.
        /// </summary>
        public static void CheckDatabaseConverterIsRunning()
        {
            Process[] dbConverter = Process.GetProcessesByName("Elvotor.App.Database.Converter");
            if (dbConverter.Length > 0)
            {
                MessageBox.Show("ขณะนี้ไม่สามารถเรียกใช้โปรแกรมได้ เนื่องจากกำลังอัพเดทฐานข้อมูล!", ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                TerminateApplication();
            }
        }

        /// <summary>
        /// If the license service is not installed, no service matches and the method returns at
        /// once. A service that is already running is not waited on.
        /// </summary>
        public static void WaitForElvotorLicenseServiceStart()
        {
            ServiceController[] services = GetServices();
            foreach (ServiceController service in services)
            {
                if (service.ServiceName != "Elvotor.License.Server")
                {
                    continue;
                }

                if (service.Status != ServiceControllerStatus.Running)
                {
                    PxWaitForm pxWaitForm = null;
                    pxWaitForm = new PxWaitForm("Please Wait", "Wait for Service " + service.ServiceName);
                    // The sleep runs before polling, so each wait lasts at least five seconds.
                    // DoEvents lets the new form paint before the thread blocks again.
                    Thread.Sleep(5000);

                    Application.DoEvents();

                    try
                    {
                        // The service gets up to ten minutes. A timeout throws, and the catch
                        // shows an error and ends the process, so the form is only closed after
                        // the service has come up.
                        service.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 10, 0));
                    }
                    catch
                    {
                        MessageBox.Show("Service : " + service.ServiceName + " is not start!", "Service not start", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        TerminateApplication();
                    }

                    if (pxWaitForm != null)
                    {
                        pxWaitForm.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Waits in turn for each SQL Server named instance (service names starting with MSSQL$)
        /// apart from the two skipped names. Each non-running instance gets its own form and a
        /// ten-minute limit. A default instance, whose name has no $, is not matched.
        /// </summary>
        public static void WaitForSQLServerServiceStart()
        {
            ServiceController[] services = GetServices();
            foreach (ServiceController service in services)
            {
                if (service.ServiceName.StartsWith("MSSQL$") == false)
                {
                    continue;
                }

                if (service.ServiceName == "MSSQL$EMC" || service.ServiceName == "MSSQL$MICROSOFT##WID") 
                {
                    continue;
                }
                
                if (service.Status != ServiceControllerStatus.Running)
                {
                    PxWaitForm pxWaitForm = null;
                    pxWaitForm = new PxWaitForm("Please Wait", "Wait for Service " + service.ServiceName);
                    Thread.Sleep(5000);

                    Application.DoEvents();

                    try
                    {
                        service.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 10, 0));
                    }
                    catch
                    {
                        MessageBox.Show("Service : " + service.ServiceName + " is not start!", "Service not start", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        TerminateApplication();
                    }

                    if (pxWaitForm != null)
                    {
                        pxWaitForm.Close();
                    }
                }
            }
        }

        /// <summary>
        /// This is the general form with a two-minute limit and an optional form.
        /// RestartLicenseService passes false because it already shows its own form. The name
        /// comparison is case-sensitive.
        /// </summary>
        public static void WaitForWindowsServiceStart(string serviceName, bool showWaitForm)
        {
            ServiceController[] services = GetServices();
            foreach (ServiceController service in services)
            {
                if (service.ServiceName.Equals(serviceName) == false)
                {
                    continue;
                }
                
                if (service.Status != ServiceControllerStatus.Running)
                {
                    PxWaitForm pxWaitForm = null;
                    if (showWaitForm)
                    {
                        pxWaitForm = new PxWaitForm("Please Wait", "Wait for Service " + serviceName);
                    }
                    Thread.Sleep(5000);

                    Application.DoEvents();

                    try
                    {
                        service.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 2, 0));
                    }
                    catch
                    {
                        MessageBox.Show("Service : " + serviceName + " is not start!", "Service not start", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        TerminateApplication();
                    }

                    if (pxWaitForm != null)
                    {
                        pxWaitForm.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs NET.EXE STOP in a hidden window behind a wait form and blocks until it exits, then
        /// handles only the first match. The exit code is not checked.
        /// </summary>
        public static void StopLicenseService()
        {
            String serviceName = "Elvotor.License.Server";
            ServiceController[] services = GetServices();
            foreach (ServiceController service in services)
            {
                if (serviceName.Equals(service.ServiceName))
                {
                    PxWaitForm pxWaitForm = new PxWaitForm("Please Wait", "Stop License Service..");
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WindowStyle = ProcessWindowStyle.Hidden;
                    info.FileName = "NET.EXE";
                    info.Arguments = "STOP " + serviceName;

                    Process proceess = Process.Start(info);
                    proceess.WaitForExit();

                    pxWaitForm.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// The machine's services; none where the platform has no service manager to list (Mono on
        /// Linux), as on a machine where the service is not installed.
        /// </summary>
        private static ServiceController[] GetServices()
        {
            try
            {
                return ServiceController.GetServices();
            }
            catch (NotImplementedException)
            {
                return new ServiceController[0];
            }
        }

        /// <summary>
        /// This overload keeps the NET.EXE windows hidden.
        /// </summary>
        public static void RestartLicenseService()
        {
            RestartLicenseService(ProcessWindowStyle.Hidden);
        }

        /// <summary>
        /// One ProcessStartInfo is reused, with only the arguments changing from STOP to START.
        /// STOP must finish first, since START does not restart a service that is still running.
        /// </summary>
        public static void RestartLicenseService(ProcessWindowStyle processWindowStyle)
        {
            String serviceName = "Elvotor.License.Server";
            ServiceController[] services = GetServices();
            foreach (ServiceController service in services)
            {
                if (serviceName.Equals(service.ServiceName))
                {
                    PxWaitForm pxWaitForm = new PxWaitForm("Please Wait", "Restart License Service.."); 
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WindowStyle = processWindowStyle;
                    info.FileName = "NET.EXE";

                    info.Arguments = "STOP " + serviceName;
                    Process proceess = Process.Start(info);
                    proceess.WaitForExit();

                    info.Arguments = "START " + serviceName;
                    proceess = Process.Start(info);
                    proceess.WaitForExit();

                    // NET.EXE exiting does not prove the service is up, so this waits up to two
                    // minutes for Running and ends the process on failure.
                    WaitForWindowsServiceStart(serviceName, false);

                    pxWaitForm.Close();
                    return;
                }
            }
        }
    }
}
