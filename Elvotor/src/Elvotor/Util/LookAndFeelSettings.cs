/*
 * Saves the current DevExpress default look and feel (skin name, style and Windows XP theme flag)
 * to an XML file in the shared profile folder, and applies it again later. Save copies the three
 * values from UserLookAndFeel.Default into a new instance and serializes it with XmlSerializer.
 * Load reads the file back and applies the values only when the file exists and parses into an
 * instance.
 */
using System;
using DevExpress.LookAndFeel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Elvotor.Util
{
//เป็น Class สำหรับบันทึก style ว่า กำลังใช้ skin ไหนอยู่
    
    [Serializable]
    public class LookAndFeelSettings
    {
        public string SkinName;
        public LookAndFeelStyle Style;
        public bool UseWindowsXPTheme;
        /// <summary>
        /// Computed once, when the class is first used; reading AppProfilePath also creates the
        /// profile folder if it is missing.
        /// </summary>
        public static string LookAndFeelSettingsFile = System.IO.Path.Combine(PxFile.Directories.AppProfilePath, "Elvotor.Backoffice.LookAndFeelSettings.dat");
        
        public static void Save()
        {
            LookAndFeelSettings setting = new LookAndFeelSettings();
            setting.SkinName = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
            setting.Style = DevExpress.LookAndFeel.UserLookAndFeel.Default.Style;
            setting.UseWindowsXPTheme = DevExpress.LookAndFeel.UserLookAndFeel.Default.UseWindowsXPTheme;
            // FileMode.Create replaces any earlier file, so only the latest settings are kept.
            using (FileStream fileStream = new FileStream(LookAndFeelSettingsFile, FileMode.Create))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LookAndFeelSettings));
                serializer.Serialize(fileStream, setting);
            }
        }
        public static void Load()
        {
            // With no saved file, the current look and feel stays as it is.
            if (File.Exists(LookAndFeelSettingsFile))
            {
                using (FileStream fileStream = new FileStream(LookAndFeelSettingsFile, FileMode.Open))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(LookAndFeelSettings));
                    LookAndFeelSettings setting = null;
                    try
                    {
                        // Malformed or mismatched XML makes Deserialize throw
                        // InvalidOperationException; the empty catch leaves setting null, so
                        // nothing is applied.
                        setting = serializer.Deserialize(XmlReader.Create(fileStream)) as LookAndFeelSettings;
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    if (setting != null)
                    {
                        // Applied in the order XP theme flag, then style, then skin name.
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.UseWindowsXPTheme = setting.UseWindowsXPTheme;
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.Style = setting.Style;
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = setting.SkinName;
                    }
                }
            }
        }
    }
}
