/*
 * Describes an XML document format that can carry a signature: the namespace prefixes it needs, an
 * XPath that recognizes the document, and the element under which the signature goes. A static
 * list, built on first access, holds the built-in FacturaE entries. Verify loads a file and
 * reports only whether XMLSignatureEngine.getFormat recognizes the document as one of the formats.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Security.Cryptography.Xml;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.BouncyCastle.Tsp;
using System.IO;
using API_Firma_def = Org.Melrotor.MisaTo.API_Firma;
using Microsoft.Win32;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    public class XMLSignatureFormat
    {
        /// <summary>
        /// Every built-in entry uses "FacturaE", so the name alone does not tell versions apart.
        /// </summary>
        public string Name;
        /// <summary>
        /// Maps a prefix to the namespace URI that the XPath fields below use through that prefix.
        /// </summary>
        public Dictionary<string, string> Namespaces;
        public string XPathDetect;

        /// <summary>
        /// Empty in every built-in entry.
        /// </summary>
        public string XPathSignatureData;

        /// <summary>
        /// Path of the element that receives the signature; for the built-in entries this is the
        /// document root.
        /// </summary>
        public string XPathSignatureFather;

        public bool Enveloped;

        static List<XMLSignatureFormat> _formats;

        /// <summary>
        /// Built once and then returned from _formats. The four entries differ only in prefix and
        /// namespace URI, for FacturaE 3.2.1, 3.2, 3.1 and 3.0, in that order.
        /// </summary>
        public static List<XMLSignatureFormat> formats
        {
            get
            {
                if (_formats != null)
                {
                    return _formats;
                }

                _formats = new List<XMLSignatureFormat>();

                {
                    XMLSignatureFormat x = new XMLSignatureFormat();
                    x.Name = "FacturaE";
                    x.Namespaces = new Dictionary<string, string>();
                    x.Namespaces.Add("fe321", "http://www.facturae.es/Facturae/2014/v3.2.1/Facturae");
                    x.XPathDetect = "/fe321:Facturae";
                    x.XPathSignatureData = "";
                    x.XPathSignatureFather = "/fe321:Facturae";
                    x.Enveloped = true;
                    _formats.Add(x);
                }
                
                {
                    XMLSignatureFormat x = new XMLSignatureFormat();
                    x.Name = "FacturaE";
                    x.Namespaces = new Dictionary<string, string>();
                    x.Namespaces.Add("fe32", "http://www.facturae.es/Facturae/2009/v3.2/Facturae");
                    x.XPathDetect = "/fe32:Facturae";
                    x.XPathSignatureData = "";
                    x.XPathSignatureFather = "/fe32:Facturae";
                    x.Enveloped = true;
                    _formats.Add(x);
                }

                {
                    XMLSignatureFormat x = new XMLSignatureFormat();
                    x.Name = "FacturaE";
                    x.Namespaces = new Dictionary<string, string>();
                    x.Namespaces.Add("fe31", "http://www.facturae.es/Facturae/2007/v3.1/Facturae");
                    x.XPathDetect = "/fe31:Facturae";
                    x.XPathSignatureData = "";
                    x.XPathSignatureFather = "/fe31:Facturae";
                    x.Enveloped = true;
                    _formats.Add(x);
                }

                {
                    XMLSignatureFormat x = new XMLSignatureFormat();
                    x.Name = "FacturaE";
                    x.Namespaces = new Dictionary<string, string>();
                    x.Namespaces.Add("fe30", "http://www.facturae.es/Facturae/2007/v3.0/Facturae");
                    x.XPathDetect = "/fe30:Facturae";
                    x.XPathSignatureData = "";
                    x.XPathSignatureFather = "/fe30:Facturae";
                    x.Enveloped = true;
                    _formats.Add(x);
                }
                return _formats;
            }
        }

        /// <summary>
        /// Opens the file read-only, skips whitespace, and uses a parser context with
        /// XmlSpace.Preserve. Any exception, such as a missing file or malformed XML, ends in
        /// false.
        /// </summary>
        public static bool Verify(string filename)
        {
            try
            {
                System.Xml.XmlDocument d = new XmlDocument();
                System.Xml.XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreWhitespace = true;
                XmlParserContext context = new XmlParserContext(null, null, "", XmlSpace.Preserve);
                Stream s = new FileStream(filename, FileMode.Open, FileAccess.Read);
                XmlReader reader = XmlReader.Create(s, settings, context);
                XMLSignatureFormat tipo = null;
                if (reader != null)
                {
                    d.Load(reader);
                    tipo = XMLSignatureEngine.getFormat(d);
                }
                
                // Any error while closing the reader is ignored so the stream still gets closed
                // through Utils.tryClose.
                try
                {
                    reader.Close();
                }
                catch
                {
                }
                Utils.tryClose(s);
                // True when a format matched; the signature itself is not checked here.
                return tipo != null;
            }
            catch (Exception)
            {
            }
            return false;
        }        
    }
}
