/*
 * Exposes bitmaps from the assembly's embedded resources through one ResourceManager, created on
 * first use and then reused. Each image getter looks its name up for the Culture that callers may
 * set; a null Culture lets the manager use the current UI culture.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Elvotor.Resource.Properties
{
    /// <summary>
    /// The images of Properties\Resources.resx.
    /// </summary>
    public class Resources
    {
        private static ResourceManager resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager("Elvotor.Resource.Properties.Resources", typeof(Resources).Assembly);
                return resourceManager;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static Bitmap Image_Fee
        {
            get { return (Bitmap)ResourceManager.GetObject("Image_Fee", Culture); }
        }

        public static Bitmap Image_WithholdingTax
        {
            get { return (Bitmap)ResourceManager.GetObject("Image_WithholdingTax", Culture); }
        }
    }
}
