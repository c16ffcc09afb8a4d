using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.API_verificacion.CAdES;
using Org.Melrotor.MisaTo.API_verificacion.Interfaces;
using Org.Melrotor.MisaTo.API_verificacion.XAdES;

namespace Org.Melrotor.MisaTo.API_verificacion.Common
{
    public static class Utilities
    {
        public static bool isEmpty(string cad)
        {
            return Utils.isEmpty(cad);
        }

        public static void tryClose(Stream f)
        {
            Utils.tryClose(f);
        }

        public static string ToHex(byte[] bytes)
        {
            return Utils.ToHex(bytes);
        }

        /// <summary>
        /// The time stamp over a signer's signature, or null when it has none.
        /// </summary>
        public static Cms getSelloTiempo(ICmsSigner signer)
        {
            if (signer is XAdESSigner)
                return ((XAdESSigner)signer).ts;
            if (signer is CmsSigner)
            {
                foreach (Cms c in ((CmsSigner)signer).cmsChilds)
                {
                    if (c.isTs) return c;
                }
            }
            return null;
        }
    }

    public static class archivo
    {
        /// <summary>
        /// Whether a file of the signature's folder may be the file it signs. Strictly: the
        /// signature is named after it ("doc.pdf" for "doc.pdf.p7b" or "doc_signed.pdf.p7b");
        /// loosely: any other file.
        /// </summary>
        public static bool checkFileCoincidence(string signaturePath, string fileName, bool strict)
        {
            string sigName = Path.GetFileName(signaturePath);
            if (sigName == fileName) return false;
            if (!strict) return true;
            string name = Path.GetFileNameWithoutExtension(fileName);
            return sigName.StartsWith(name, StringComparison.OrdinalIgnoreCase)
                && sigName.IndexOf(Path.GetExtension(fileName) + ".", name.Length, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    /// <summary>
    /// A document carried inside a signature file.
    /// </summary>
    public abstract class StreamReference
    {
        public abstract Stream getDataSignedStream();
        public abstract Stream getDataShowStream();
        public abstract string getSuggestedName();
    }

    /// <summary>
    /// F64 file: the Base64 signature, an empty line, then the Base64 document it signs.
    /// </summary>
    public class F64StreamReference : StreamReference
    {
        private string path;
        private string[] blocks;

        public F64StreamReference(string path)
        {
            this.path = path;
        }

        public bool CheckIfF64Valid()
        {
            string text = File.ReadAllText(path).Replace("\r", "");
            blocks = text.Split(new string[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries);
            return blocks.Length == 2 && Utils.IsBase64String(blocks[0].Replace("\n", "")) && Utils.IsBase64String(blocks[1].Replace("\n", ""));
        }

        public Stream getCmsStream()
        {
            return new Base64StreamReader(new MemoryStream(Encoding.ASCII.GetBytes(blocks[0])));
        }

        public override Stream getDataSignedStream()
        {
            return new Base64StreamReader(new MemoryStream(Encoding.ASCII.GetBytes(blocks[1])));
        }

        public override Stream getDataShowStream()
        {
            return getDataSignedStream();
        }

        public override string getSuggestedName()
        {
            return Path.GetFileNameWithoutExtension(path);
        }
    }

    /// <summary>
    /// Reads the bytes a Base64 text stream encodes; throws FormatException if it is not Base64.
    /// </summary>
    public class Base64StreamReader : MemoryStream
    {
        public Base64StreamReader(Stream s)
            : base(Convert.FromBase64String(new StreamReader(s, Encoding.ASCII).ReadToEnd()))
        {
        }
    }

    /// <summary>
    /// Reads the Base64 text between the BEGIN and END lines of a PEM block with the given label.
    /// </summary>
    public class PemStreamReader : MemoryStream
    {
        public PemStreamReader(Stream s, string label)
            : base(Encoding.ASCII.GetBytes(body(new StreamReader(s, Encoding.ASCII).ReadToEnd(), label)))
        {
        }

        private static string body(string text, string label)
        {
            string begin = "-----BEGIN " + label + "-----", end = "-----END " + label + "-----";
            int b = text.IndexOf(begin), e = text.IndexOf(end);
            if (b < 0 || e < b) throw new FormatException("No PEM " + label);
            return text.Substring(b + begin.Length, e - b - begin.Length);
        }
    }

    public class MyBackgroundWorker2 : BackgroundWorker
    {
        /// <summary>
        /// Runs the delegate, one caller at a time.
        /// </summary>
        public void NotifyLock(Delegate d, object[] args)
        {
            lock (this)
            {
                d.DynamicInvoke(args);
            }
        }
    }
}
