/*
 * Reads this assembly's bitmap resources through one lazily created ResourceManager. Each property
 * fetches its image by name when it is read.
 */
namespace Elvotor.Base.POS.Properties
{
    /// <summary>
    /// Images of this assembly (the log-on screen's sound on/off icons), read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Built on first access and then kept in the static field, so every later lookup
                // shares it.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Elvotor.Base.POS.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap SoundOpen
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SoundOpen"); }
        }

        internal static global::System.Drawing.Bitmap SoundClose
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SoundClose"); }
        }
    }
}
