// Stand-in for DevExpress.LookAndFeel and DevExpress.Skins: skins and paint styles are plain settings here that change
// nothing on screen (a stand-in written from the project's callers).
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin
    }

    public partial class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default
        {
            get { return defaultLookAndFeel; }
        }

        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
        }
    }
}

namespace DevExpress.Skins
{
    public static partial class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}
