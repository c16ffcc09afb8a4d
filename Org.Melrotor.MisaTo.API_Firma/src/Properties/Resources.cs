using System.Drawing;

namespace Org.Melrotor.MisaTo.API_Firma.Properties
{
    /// <summary>
    /// The images of this library, embedded as files (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap comprobandoelestadodelfiche
        {
            get
            {
                return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Org.Melrotor.MisaTo.API_Firma.Properties.comprobandoelestadodelfiche.png"));
            }
        }
    }
}
