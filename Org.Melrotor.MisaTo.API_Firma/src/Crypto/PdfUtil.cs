using System.IO;
using System.Text;
using iTextSharp.text.pdf;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    /// <summary>
    /// PDF facts the PDF engine needs.
    /// </summary>
    public static class PdfUtil
    {
        /// <summary>True when the document's XMP metadata claims PDF/A conformance.</summary>
        public static bool getPDFAConformance(PdfReader reader)
        {
            try
            {
                byte[] xmp = reader.Metadata;
                return xmp != null && Encoding.UTF8.GetString(xmp).Contains("pdfaid:part");
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>
    /// The TrueType font used for the signature stamp text.
    /// </summary>
    public static class FontUtil
    {
        private static readonly string[] candidates = {
            "%WINDIR%/Fonts/arial.ttf",
            "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
            "/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf",
            "/usr/share/fonts/dejavu/DejaVuSans.ttf"
        };

        /// <summary>The first font found, or null to let iText use its built-in font.</summary>
        public static string getFontDefaultPath()
        {
            foreach (string c in candidates)
            {
                string path = System.Environment.ExpandEnvironmentVariables(c);
                if (File.Exists(path))
                    return path;
            }
            return null;
        }
    }
}
