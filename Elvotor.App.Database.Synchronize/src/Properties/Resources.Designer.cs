namespace Elvotor.App.Database.Synchronize.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to Properties/Resources.resx (the tray icons).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("Elvotor.App.Database.Synchronize.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        internal static Icon Connected
        {
            get { return (Icon)ResourceManager.GetObject("Connected"); }
        }

        internal static Icon Connecting
        {
            get { return (Icon)ResourceManager.GetObject("Connecting"); }
        }

        internal static Icon Disconnect
        {
            get { return (Icon)ResourceManager.GetObject("Disconnect"); }
        }
    }
}
