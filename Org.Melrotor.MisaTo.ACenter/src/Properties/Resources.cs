/*
 * Exposes the ACenter resource images through one ResourceManager over the assembly's embedded
 * Resources table. Each property looks up its entry by name and casts it to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace Org.Melrotor.MisaTo.ACenter.Properties
{
    /// <summary>
    /// The suite's images from Properties/Resources.resx (blank placeholders for the missing art).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Created on first use and reused after that; no lock guards this check.
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Org.Melrotor.MisaTo.ACenter.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap xsnews_loading
        {
            // A missing entry makes GetObject return null, and casting null to Bitmap gives null
            // instead of throwing.
            get { return (Bitmap)ResourceManager.GetObject("xsnews_loading"); }
        }

        internal static Bitmap fondo_misato_suite
        {
            get { return (Bitmap)ResourceManager.GetObject("fondo_misato_suite"); }
        }
    }
}
