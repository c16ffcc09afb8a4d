using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;


namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    /// <summary>
    /// Static helpers shared by the forms: file opening, text fitting, name cleaning, hex and
    /// Base64 checks, and stream copying.
    /// </summary>
    public class  Utils
    {       
        /// <summary>
        /// Local Func and Proc delegates with the return type first; they are nested in Utils, so
        /// callers write Utils.Func or Utils.Proc to tell them apart from the System ones.
        /// </summary>
        public delegate X Func<X>();
        public delegate X Func<X, A>(A a);
        public delegate X Func<X, A, B>(A a, B b);
        public delegate X Func<X, A, B, C>(A a, B b, C c);
        public delegate X Func<X, A, B, C, D>(A a, B b, C c, D d);
        public delegate X Func<X, A, B, C, D, E>(A a, B b, C c, D d, E e);
        public delegate X Func<X, A, B, C, D, E, F>(A a, B b, C c, D d, E e, F f);

        public delegate void Proc();
        public delegate void Proc<A>(A a);
        public delegate void Proc<A,B>(A a, B b);
        public delegate void Proc<A, B, C>(A a, B b, C c);
        public delegate void Proc<A, B, C, D>(A a, B b, C c, D d);
        public delegate void Proc<A, B, C, D, E>(A a, B b, C c, D d, E e);
        public delegate void Proc<A, B, C, D, E, F>(A a, B b, C c, D d, E e, F f);


        /// <summary>
        /// True for null or a zero-length string only; whitespace counts as not empty.
        /// </summary>
        public static bool isEmpty(string cad)
        {
            if (cad == null)
                return true;
            if (cad.Equals(""))
                return true;

            return false;
        }

               
        /// <summary>
        /// Opens a file
        /// </summary>
        /// <param name="fileSignedPath">Path to the file to open, if it has no associated program, open directory with File Explorer</param>
        /// <param name="fullMime">full mime of the file (like text/pdf)</param>
        /// <param name="lang">language for internationalization strings</param>
        public static void OpenFile(string fileSignedPath, string fullMime, Language lang)
        {
            // An empty result means no program is associated with the file, so the else branch
            // offers to show it in Explorer instead.
            string ext = WinExports.FindExecutable(fileSignedPath);
            DialogResult res;
            if (!Utils.isEmpty(ext))
            {
                res = DialogResult.No;
                // A default extension for the MIME type that Windows can run (programs, scripts,
                // batch files) asks for confirmation; any other associated type opens without a prompt.
                if (isRunnableExtension(WinExports.GetDefaultExtension(fullMime, fileSignedPath)))
                {
                    res = MessageBox.Show(lang.getString("Data embedded in the signature has an executable format. You should only open it if you know and trust the source.Do you want to continue?"), lang.getString("Warning"), MessageBoxButtons.YesNo);
                }
                else
                {
                    res = DialogResult.Yes;
                }

                if (res.Equals(DialogResult.Yes))
                {
                    // The path is wrapped in quotes so a path containing spaces is passed to the
                    // shell as one item.
                    System.Diagnostics.Process.Start("\"" + fileSignedPath + "\"");
                }
            }
            else
            {
                res = MessageBox.Show(lang.getString("The file can not be opened directly. Do you want to access file directory?"), lang.getString("Warning"), MessageBoxButtons.YesNo);
                if (res.Equals(DialogResult.Yes))
                {
                    // "/select," makes Explorer open the containing folder with the file
                    // highlighted.
                    string arg = "/select, " + fileSignedPath;
                    System.Diagnostics.Process.Start("explorer.exe", arg);
                }
            }

        }

        /// <summary>
        /// True when the extension is one that Windows runs rather than opens as a document.
        /// </summary>
        private static bool isRunnableExtension(string ext)
        {
            if (isEmpty(ext))
                return false;
            string list = Environment.GetEnvironmentVariable("PATHEXT") + ";.EXE;.COM;.BAT;.CMD;.VBS;.VBE;.JS;.JSE;.WSF;.WSH;.MSC;.SCR;.PIF;.HTA;.MSI;.PS1;.CPL;.REG;.LNK";
            foreach (string e in list.Split(';'))
            {
                if (e.Trim().Equals(ext.Trim(), StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Ajust font to fit a label size
        /// </summary>
        /// <param name="lab"></param>
        public static void adjustFontLabel(Label lab)
        {
            // With AutoSize on, the label grows to fit its text, so its Width gives no fixed limit
            // to shrink against.
            if (lab.AutoSize == true)
                throw new Exception("La etiqueta no puede tener Autosize = true");

            try
            {
                int Ancho_disponible_px = lab.Width;
                int Posicion_X_Centro_Etiqueta = lab.Location.X + lab.Width / 2; // Posición X de central de la etiqueta
                Size Texto_medidas = new Size();

                float tamaño_buscado = lab.Font.Size; // El objeto con el texto tiene un tamaño en puntos. Almacenamos este tamaño en una variable
                Font fuente_buscada = lab.Font;

                // Steps down by 0.25 pt until the measured width fits, e.g. 10 pt tries 9.75, 9.5
                // and so on; the font is assigned only once it fits.
                while (true)
                { // Bucle que continua hasta que el texto quepa en la etiqueta
                    // Guardamos el tamaño en pixeles del texto
                    Texto_medidas = TextRenderer.MeasureText(lab.Text, fuente_buscada); //Medimos la cadena
                    int Ancho_previsto_Texto = Texto_medidas.Width; // Guardamos el ancho del texto que tenemos métrica del texto

                    if (Ancho_previsto_Texto <= Ancho_disponible_px)
                    { // Si el ancho cabe en la etiqueta salimos del bucle, si no seguimos disminuyendo el tamaño de la fuente
                        lab.Font = fuente_buscada;
                        break;
                    }
                    tamaño_buscado = tamaño_buscado - 0.25f; // Disminuimos progresivamente pequeños valores del tamaño buscado

                    // Font cannot be built with a size of zero or less, so the loop stops here and
                    // leaves the label's original font unchanged.
                    if (tamaño_buscado <= 0)
                    { // Comprobación de seguridad en bucle
                        break;
                    }
                    fuente_buscada = new Font(fuente_buscada.FontFamily, tamaño_buscado, fuente_buscada.Style); // Creamos una nueva fuente con el tamaño buscado
                }
            }
            catch  {}
        }

        /// <summary>
        /// Corta cadena por pixeles, devuelve true si ha habido corte.
        /// </summary>
        /// <param name="cadenaIn"></param>
        /// <param name="cadenaOut"></param>
        /// <param name="max_pixel"></param>
        /// <param name="fuente"></param>
        /// <returns></returns>
        public static Boolean cortaCadPixel(string cadenaIn, ref string cadenaOut, int max_pixel, Font fuente)
        {
            // Returns false and copies the input when it already fits; otherwise cadenaOut gets
            // the longest prefix plus "..." and the result is true.
            Size texto_medidas = TextRenderer.MeasureText(cadenaIn, fuente);
            if (texto_medidas.Width <= max_pixel)
            {
                cadenaOut = cadenaIn;
                return false;
            }
            String suspensivos = "...";
            Size texto_medidasSuspensivos = TextRenderer.MeasureText(suspensivos, fuente);

            int ancho_comodin_suspensivos = texto_medidasSuspensivos.Width;
            cadenaOut = "";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Characters are added until the prefix passes the width left after reserving room for
            // "...", so the char that crosses the limit is kept too.
            foreach (char car in cadenaIn.ToCharArray())
            {
                sb.Append(car);
                int ancho_cad_tmp = TextRenderer.MeasureText(sb.ToString(), fuente).Width;
                if (ancho_cad_tmp > max_pixel - ancho_comodin_suspensivos)
                {
                    sb.Append(suspensivos);
                    cadenaOut = sb.ToString();
                    return true;
                }
            }
            // Reached only when no prefix crossed the reduced limit; cadenaOut is then left as the
            // empty string set above.
            return true;
        }

        /// <summary>
        /// Cut string by number of chars
        /// </summary>
        /// <param name="cadena">Original string</param>
        /// <param name="max_size">Max size</param>
        /// <param name="point_size">Aprox size of char </param>
        /// <returns></returns>
        public static string cortaCad(string cadena, int max_size, int point_size)
        {
            List<char> lista = new List<char>();
            int max = max_size;            
            int point = point_size;
            int contador = 0;
            
            // Keeps at most max_size + 1 characters, the last point_size of them replaced by dots;
            // e.g. max 10, point 3 keeps 8 chars then 3 dots.
            foreach (char car in cadena.ToCharArray())
            {
                if (contador > max)
                    break;

                // Once the count passes max - point, dots are emitted in place of the remaining
                // characters.
                if (contador > max - point)
                {
                    lista.Add('.');
                    contador++;
                }
                else
                {
                    lista.Add(car);
                    contador++;
                }
            }

            StringBuilder sb = new StringBuilder();
            int contador2 =  0;
            foreach (char car in lista)
            {
                sb.Append(car); contador2 ++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Make a valid name for a file
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string makeValidName(string name)
        {
            StringBuilder sb = new StringBuilder();
           
            // Spaces become underscores and the Windows-forbidden characters \ / : * ? " < > | are
            // dropped; other characters are kept, so the result may still be empty.
            for (int i = 0; i < name.Length; i++)
            {
                if (name[i] == ' ')
                {
                    sb.Append('_');
                    continue;
                }

                string invalid = "\\/:*?\"<>|";
                if (invalid.Contains(name[i].ToString()))
                    continue;

                sb.Append(name[i]);
            }

            return sb.ToString();
        }

       
        /// <summary>
        /// Converts a array of bytes to its hexadecimal representation
        /// </summary>
        /// <param name="bytes">byte array to convert to hexdecimal string</param>
        /// <returns></returns>
        public static string ToHex(byte[] bytes)
        {
            // The capacity is only an initial hint; each byte adds two uppercase hex digits, e.g.
            // {0x0A, 0xFF} gives "0AFF".
            StringBuilder builder = new StringBuilder(bytes.Length);
            for (int i = 0; i < bytes.Length; i++)
            {
                builder.Append(bytes[i].ToString("X2"));
            }
            return builder.ToString();
        }

      
        /// <summary>
        /// Returns the first parent form of a control
        /// </summary>
        /// <param name="c">Control</param>
        /// <returns></returns>
        public static Form getFormParent(Control c)
        {
            // Walks up the Parent chain; null when the control is not inside any form.
            if (c is Form)
                return (Form)c;

            if (c.Parent == null)
                return null;

            if (c.Parent is Form)
                return (Form)c.Parent;
            
            return getFormParent(c.Parent);
        }


        /// <summary>
        /// Returns the specified path plus the directory separator character
        /// always in windows type
        /// </summary>
        /// <param name="directory"></param>
        /// <returns></returns>
        public static string GetWithPathSeparator(string directory)
        {
            // An empty string throws here, since Substring gets a negative index.
            if (directory.Substring(directory.Length - 1) == "\\")
            {
                return directory;
            }
            return directory + "\\";
        }



        /// <summary>
        /// Close errors are ignored so this can be called from cleanup code without throwing.
        /// </summary>
        public static void tryClose(Stream f)
        {
            if (f == null)
                return;
            try
            {
                f.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Overwrites pdfPath with the rest of s and closes both streams; an exception mid-copy
        /// leaves them open.
        /// </summary>
        public static void CopyBytes(String pdfPath, Stream s)
        {

            Stream w = new FileStream(pdfPath, FileMode.Create, FileAccess.Write);
            byte[] bytes = new byte[65536];
            int read = 0;
            while (true)
            {
                read = s.Read(bytes, 0, bytes.Length);
                if (read <= 0)
                    break;
                w.Write(bytes, 0, read);
            }
            s.Close();
            w.Close();
            w.Dispose();
            s.Dispose();
        }
        


        /**
         * Build a small image for certain text
         */
        public static Bitmap BuildLabel(Size size, Font fuente, string labelTx, Color color)
        {
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            Graphics graph = Graphics.FromImage(bmp);

            Size texSize = TextRenderer.MeasureText(labelTx, fuente);
            // Centres the text; if the text is larger than the bitmap, the origin becomes negative
            // and the text is clipped on both sides.
            Point origen = new Point((bmp.Width - texSize.Width) / 2, (bmp.Height - texSize.Height) / 2);
            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            System.Drawing.SolidBrush branchaTx = new System.Drawing.SolidBrush(color);
            graph.DrawString(labelTx, fuente, branchaTx, origen);
            graph.DrawImage(bmp, 0, 0);

            return bmp;
        }

        public static bool IsBase64String(string s)
        {

            s = s.Trim();
            // Length must be a multiple of four and only the Base64 alphabet may appear, with
            // padding only at the end; an empty or all-space string counts as valid.
            return (s.Length % 4 == 0) && System.Text.RegularExpressions.Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", System.Text.RegularExpressions.RegexOptions.None);

        }
        public static bool IsHexString(string s)
        {

            // Requires at least one hex digit and no other characters, so an empty string is
            // rejected.
            return System.Text.RegularExpressions.Regex.IsMatch(s, @"\A\b[0-9a-fA-F]+\b\Z");

        }

        /// <summary>
        /// Overwrites docPath and closes both streams once the input ends.
        /// </summary>
        public static void CopyStream(String docPath, Stream inStream)
        {

            Stream outStream = new FileStream(docPath, FileMode.Create, FileAccess.Write);
            byte[] buffer = new byte[8192];

            while (true)
            {
                int len = inStream.Read(buffer, 0, buffer.Length);
                if (len == 0)
                {
                    inStream.Close();
                    outStream.Close();
                    break;
                }
                outStream.Write(buffer, 0, len);
            }
        }
    }
}
