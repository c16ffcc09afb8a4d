/*
 * Maps a canonicalization algorithm URI, a `canonType` value, or the `Algorithm` attribute of a
 * CanonicalizationMethod-style node to one of the four .NET XML-DSig C14N transforms. It then runs
 * that transform over an `XmlNodeList`. A caller either gets the canonical bytes back or has them
 * hashed chunk by chunk into a `Digest`. Every `DoCanonicalization*` call rebuilds the transform
 * through `SetupTransform` from the `canon` field, so the `canon` field set at construction
 * decides the output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;

using Org.Melrotor.MisaTo.MelrotorCrypto;


namespace Org.Melrotor.MisaTo.API_verificacion.XAdES
{
    /// <summary>
    /// Class to manage the differents canonalitations that apply to xml data
    /// http://en.wikipedia.org/wiki/XML_Canonicalization
    /// </summary>
    
    
    public class Canonicalization
    {
        /// <summary>
        /// Chunk size for streaming canonical output into the digest; the buffer is never larger
        /// than the stream itself.
        /// </summary>
        private const int MAX_BUFFER = 65536;
        /// <summary>
        /// Upper bound, in bytes, on canonical output that `DoCanonicalization` will load fully
        /// into memory.
        /// </summary>
        private const int MAX_TOTAL_OBJECT = 65536000;

        /// <summary>
        /// Canonalitation types
        /// </summary>
        public enum canonType
        {
            /// <summary>
            /// `UNKNOWN` is the default value, so it is what `canon` holds when no known URI was
            /// given.
            /// </summary>
            UNKNOWN, XML_C14N_20010315, XML_EXCL_C14N_20010315, XML_COMM_C14N_20010315, XML_EXCL_COMM_C14N_20010315
        }

        /// <summary>
        /// Status of the canonicalization process
        /// </summary>
        public enum canonDevelop
        {
            CHANGED, OK
        }

        /// <summary>
        /// Actual canonalization
        /// </summary>
        public canonType canon;

        /// <summary>
        /// Transformation object
        /// </summary>
        private Transform transform;

        /// <summary>
        /// Association the XML protocol and the code in the class.
        /// </summary>
        private Dictionary<string, canonType> canonAsoc =
            new Dictionary<string, canonType>()
            {
                {"http://www.w3.org/TR/2001/REC-xml-c14n-20010315", canonType.XML_C14N_20010315},
                {"http://www.w3.org/2001/10/xml-exc-c14n#", canonType.XML_EXCL_C14N_20010315},
                {"http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments",canonType.XML_COMM_C14N_20010315},
                {"http://www.w3.org/2001/10/xml-exc-c14n#WithComments",  canonType.XML_EXCL_COMM_C14N_20010315}
            };

        /// <summary>
        /// Knowledge and status of each canonalization method
        /// </summary>
        private Dictionary<canonType, canonDevelop> canonStatus =
            new Dictionary<canonType, canonDevelop>()
            {
                {canonType.XML_C14N_20010315,           canonDevelop.CHANGED}
            };

        /// <summary>
        /// Creator based on a string that specifies the method
        /// </summary>
        /// <param name="canonMethod">url of the method</param>
        public Canonicalization(string canonMethod)
        {
            // A URI that is not a key of `canonAsoc`, including the empty string from
            // `getCanonAlgorithm`, leaves `canon` at `UNKNOWN`.
            if (canonAsoc.ContainsKey(canonMethod))
                canon = canonAsoc[canonMethod];
        }

        /// <summary>
        /// Creator based on the method type
        /// </summary>
        /// <param name="canontype">method type</param>
        public Canonicalization(canonType canontype)
        {
            canon = canontype;
        }

        /// <summary>
        /// Creator based on the Canonicalization Method node
        /// </summary>
        /// <param name="canonMethod">Node</param>
        public Canonicalization(XmlNode canonMethod) : this(getCanonAlgorithm(canonMethod))
        {
        }

        /// <summary>
        /// Returns the text of the node's `Algorithm` attribute when that attribute has no prefix
        /// or the node's own prefix. Otherwise it returns an empty string.
        /// </summary>
        private static string getCanonAlgorithm(XmlNode canonMethod)
        {
            foreach (XmlAttribute attr in canonMethod.Attributes)
            {
                if(attr.LocalName == "Algorithm")
                    if (attr.Prefix == canonMethod.Prefix || attr.Prefix == "")
                        if (attr.NodeType == XmlNodeType.Attribute)
                            return attr.InnerText;
            }
            return "";
        }
        /// <summary>
        /// Streams the transform output into a new `Digest` rather than materializing it. For
        /// example, 150000 canonical bytes use a 65536-byte buffer and feed blocks of 65536, 65536
        /// and 18928 bytes. Empty output yields a zero-length buffer, the first `Read` returns 0,
        /// and the digest receives no data.
        /// </summary>
        internal Digest DoCanonicalizationDigest(XmlNodeList xnl, DigestAlgorithm digestAlg)
        {
            SetupTransform();
            transform.LoadInput(xnl);
            Digest digest = new Digest(digestAlg);
            Stream str = (Stream)transform.GetOutput(typeof(Stream));
            byte[] temporary = new Byte[Math.Min(str.Length, MAX_BUFFER)];
            int bufSize = 0;
            while (true)
            {
                bufSize = str.Read(temporary, 0, temporary.Length);
                if (bufSize == 0)
                    break;
                digest.updateBlock(temporary, 0, bufSize);
            }
            str.Close();
            return digest;            
        }
        internal Digest DoCanonicalizationDigest(XmlNode xmlNode, DigestAlgorithm digestAlg)
        {
            // Turns the single node into the node list built by `XMLUtilities.CompletePath` so it
            // goes through the same list-based transform as the other overload.
            return DoCanonicalizationDigest(xmlNode.SelectNodes(XMLUtilities.CompletePath(".", true)), digestAlg);
        }

        /// <summary>
        /// Returns the whole canonical form as one array, or null when it is longer than
        /// `MAX_TOTAL_OBJECT` bytes.
        /// </summary>
        public byte[] DoCanonicalization(XmlNodeList xnl)
        {
            SetupTransform();
            transform.LoadInput(xnl);
            Stream str = (Stream)transform.GetOutput(typeof(Stream));
            // Alloc memory for all the transform
            if (str.Length > MAX_TOTAL_OBJECT)
                return null;
            byte[] temporary = new Byte[str.Length];
            str.Read(temporary, 0, temporary.Length);
            str.Close();
            return temporary;
        }
        /// <summary>
        /// Creates a fresh transform on every call, so no input loaded by an earlier
        /// canonicalization carries over. Each `canonType` maps to the .NET transform for the same
        /// W3C algorithm.
        /// </summary>
        private void SetupTransform()
        {
            transform = null;
            switch (this.canon)
            {
                case canonType.XML_C14N_20010315:
                    transform = new XmlDsigC14NTransform();
                    break;
                case canonType.XML_EXCL_C14N_20010315:
                    transform = new XmlDsigExcC14NTransform();
                    break;
                case canonType.XML_COMM_C14N_20010315:
                    transform = new XmlDsigC14NWithCommentsTransform();
                    break;
                case canonType.XML_EXCL_COMM_C14N_20010315:
                    transform = new XmlDsigExcC14NWithCommentsTransform();
                    break;
                default:
                    break;
            }
        }

    }
}
