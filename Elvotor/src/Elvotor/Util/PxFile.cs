/*
 * Holds the application's fixed file and folder locations, some small file helper enums, a file
 * name cleaner, and wrappers around the open, save and folder dialogs. The folder properties for
 * config, profile and log create their folder each time they are read, so callers always get a
 * folder that exists. The dialog helpers show the dialog modally and return the chosen path, or
 * null for any result other than OK, so callers must check for null.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Elvotor.Util
{
    public static class PxFile
    {
        /// <summary>
        /// Inside PxFile, the name File refers to this nested class rather than System.IO.File.
        /// </summary>
        public static class File
        {
            /// <summary>
            /// These paths are computed once, when the class is first used, and reading them
            /// creates the profile or config folder as a side effect.
            /// </summary>
            public static string ClientProfile = Path.Combine(Directories.AppProfilePath, "Elvotor.Client.Profile.xml");
            public static string DatabaseConnection = Path.Combine(Directories.AppConfigPath, "Database.Connection.xml");
            public static string DBSync_Setting = Path.Combine(Directories.AppConfigPath, "Database.Synchronize.Setting.xml");
        }

        public static class Directories
        {
            public static string AppPath
            {
                get
                {
                    // The folder that holds the running executable.
                    return Path.GetDirectoryName(Application.ExecutablePath);
                }
            }

            public static string AppConfigPath
            {
                get
                {
                    // The folder is built by joining the parts with a backslash, and it is created
                    // on every read if it is missing.
                    string p = AppPath + @"\Config";
                    if (!Directory.Exists(p)) Directory.CreateDirectory(p);
                    return p;
                }
            }

            public static string AppProfilePath
            {
                get
                {
                    // The common documents folder is shared by all users of the machine, so
                    // profile files are shared too.
                    string p = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "Elvotor");
                    if (!Directory.Exists(p)) Directory.CreateDirectory(p);
                    return p;
                }
            }

            public static string AppLog
            {
                get
                {
                    // The log folder sits under the application folder and, like Config, is
                    // created when first needed.
                    string p = AppPath + @"\Log";
                    if (!Directory.Exists(p)) Directory.CreateDirectory(p);
                    return p;
                }
            }

            /// <summary>
            /// A plain field that is evaluated once and not created on access; CreateDirectories
            /// creates it.
            /// </summary>
            public static string TmpPath = AppPath + @"\Temporary";
            public static string PersonalFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            public static string Desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        public enum OpenSaveActions
        {
            Open,
            Save,
            Cancel
        }

        public enum OpenSaveIcons
        {
            Excel,
            Pdf
        }

        public enum FileTypes
        {
            Csv,
            Excel,
            Pdf
        }

        //เปลี่ยนอักขระพิเศษใน FileName
        public static string RemoveSpecialCharOfFileName(string fileName)
        {
            // Joins the characters not allowed in file names with those not allowed in paths; a
            // character that appears in both is just removed again, which does nothing more.
            string specialChars = new string(System.IO.Path.GetInvalidFileNameChars()) + new string(System.IO.Path.GetInvalidPathChars());

            foreach (char s in specialChars)
            {
                // Each bad character is removed wherever it appears, so "a:b?.csv" becomes
                // "ab.csv".
                fileName = fileName.Replace(s.ToString(), "");
            }
            return fileName;
        }

        //การทำงานของ MsgBoxOpenSave คือ ให้--ผู้ใช้กดหา หรือเซฟ --ยืนยัน หรือยกเลิก
        public static OpenSaveActions GetOpenSaveAction(string text, OpenSaveIcons icon)
        {
            // Shows the dialog modally and returns the Action set by frmOpenSave once it closes.
            frmOpenSave f = new frmOpenSave(text, icon);
            f.ShowDialog();
            return f.Action;
        }

        //สร้าง path ตาม directory ต่างๆ
        public static void CreateDirectories()
        {
            // CreateDirectory does nothing for a folder that already exists, so this is safe to
            // call more than once.
            System.IO.Directory.CreateDirectory(Directories.AppPath);
            System.IO.Directory.CreateDirectory(Directories.TmpPath);
        }

        //เรียกดู opendialog เพื่อเก็บที่อยู่ filename
        public static string OpenTextFile(string initialDirectory)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            op.InitialDirectory = initialDirectory;
            op.Title = "Select a text file";
            // Any result other than OK, including Cancel or closing the dialog, gives null.
            if (op.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return op.FileName;
        }

        public static string OpenCsvFile(string initialDirectory)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Comma seperate files (*.csv;*.txt)|*.csv;*.txt|All files (*.*)|*.*";
            op.InitialDirectory = initialDirectory;
            op.Title = "Select csv file";
            if (op.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return op.FileName;
        }

        public static string OpenExcelFile(string initialDirectory)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Microsoft Excel files|*.xls;*.xlsx";
            op.InitialDirectory = initialDirectory;
            op.Title = "Select Excel file";

            if (op.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return op.FileName;
        }

        public static string OpenImageFile(string initialDirectory)
        {
            OpenFileDialog op = new OpenFileDialog();
            // The first filter entry, all image types together, is the one shown by default; the
            // others narrow the list to one format.
            op.Filter = "Image files|*.jpg;*.jpeg;*.gif;*.bmp;*.png;*.ico|Jpeg|*.jpg;*.jpeg|Gif|*.gif|Bmp|*.bmp|Png|*.png|Icon|*.ico";
            op.InitialDirectory = initialDirectory;
            op.Title = "Select a picture file";

            if (op.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return op.FileName;
        }

        public static string OpenBitmapFile(string initialDirectory)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Bmp|*.bmp";
            op.InitialDirectory = initialDirectory;
            op.Title = "Select a picture file";

            if (op.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return op.FileName;
        }

        public static string OpenDatabaseFile(string initialDirectory)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "mdf|*.mdf";
            op.InitialDirectory = initialDirectory;
            op.Title = "Select a database file";

            if (op.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return op.FileName;
        }

        public static string OpenFrxFile(string initialDirectory)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "document form(*.frx)|*.frx";
            op.InitialDirectory = initialDirectory;
            op.Title = "Select an installing form file";

            if (op.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return op.FileName;
        }

        public static string SaveCsvFile(string initialDirectory)
        {
            SaveFileDialog sa = new SaveFileDialog();
            sa.Filter = "Csv file(*.csv)|*.csv";
            sa.InitialDirectory = initialDirectory;
            sa.Title = "Read Data and save to..";

            if (sa.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return sa.FileName;
        }

        public static string SaveFrxFile(string initialDirectory)
        {
            SaveFileDialog sa = new SaveFileDialog();
            sa.Filter = "document form(*.frx)|*.frx";
            sa.InitialDirectory = initialDirectory;
            sa.Title = "Export form file";

            if (sa.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return sa.FileName;
        }

        public static string SaveExcelFile(string defaultDirectory, string defaultFileName)
        {
            SaveFileDialog sa = new SaveFileDialog();
            sa.Filter = "Excel(*.Xls)|*.Xls";
            sa.InitialDirectory = defaultDirectory;

            // With a null name, the dialog starts without a suggested file name.
            if (defaultFileName != null)
            {
                sa.FileName = defaultFileName;
            }

            if (sa.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return sa.FileName;
        }

        //เปิดหน้าต่างการเลือก folder ตาม Environment.SpecialFolder
        public static string SelectFolder(Environment.SpecialFolder rootFolder)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            // The user can browse only within this root folder.
            f.RootFolder = rootFolder;

            if (f.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return f.SelectedPath;
        }

        public static string SelectFolder()
        {
            // Starts browsing from My Computer, so every drive can be reached.
            return SelectFolder(Environment.SpecialFolder.MyComputer);
        }
    }
}
