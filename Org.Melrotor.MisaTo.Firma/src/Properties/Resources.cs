/*
 * Exposes the bitmaps of a compiled resource set as static properties. Each property asks one
 * shared ResourceManager for the object stored under its own name and casts the result to Bitmap.
 * The manager is created on first use from the resource base name and this assembly, and every
 * later call reuses it.
 */
using System.Drawing;
using System.Resources;

namespace Org.Melrotor.MisaTo.Firma.Properties
{
    /// <summary>
    /// The images of the options panels (Properties/Resources.resx, blank placeholders).
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on the first access only. The base name must match the
                // embedded .resources name in this assembly, or lookups throw
                // MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Org.Melrotor.MisaTo.Firma.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// A name with no entry makes GetObject return null, so the property returns null. An entry
        /// of another type makes the cast throw InvalidCastException.
        /// </summary>
        private static Bitmap get(string name) { return (Bitmap)ResourceManager.GetObject(name); }

        internal static Bitmap configurar_certificado { get { return get("configurar_certificado"); } }
        internal static Bitmap configurar_firma { get { return get("configurar_firma"); } }
        internal static Bitmap configurar_tiempo { get { return get("configurar_tiempo"); } }
        internal static Bitmap conf_carpetaguardar { get { return get("conf_carpetaguardar"); } }
        internal static Bitmap conf_infopdf { get { return get("conf_infopdf"); } }
        internal static Bitmap conf_opcionespsd { get { return get("conf_opcionespsd"); } }
        internal static Bitmap conf_renombrar { get { return get("conf_renombrar"); } }
        internal static Bitmap conf_guardarlog { get { return get("conf_guardarlog"); } }
        internal static Bitmap opciones_avanzadas { get { return get("opciones_avanzadas"); } }
        internal static Bitmap configurar_preferenciasfirma { get { return get("configurar_preferenciasfirma"); } }
        internal static Bitmap configurar_rest_cer { get { return get("configurar_rest_cer"); } }
        internal static Bitmap configurar_adv_firma { get { return get("configurar_adv_firma"); } }
        internal static Bitmap ayuda { get { return get("ayuda"); } }
        internal static Bitmap conf_politicasdefirma { get { return get("conf_politicasdefirma"); } }
        internal static Bitmap configurar_pdf { get { return get("configurar_pdf"); } }
    }
}
