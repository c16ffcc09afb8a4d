/*
 * Signs an XML document read from a stream with an enveloped XAdES-EPES signature and writes the
 * signed document to an output stream. DoSignatureToFile loads the XML and picks the first
 * XMLSignatureFormat that matches it. It refuses documents that already hold a ds:Signature under
 * the format's signature parent, then calls BuildSignature. BuildSignature builds the ds:Signature
 * tree, inserts it, fills the reference digests and has the SignedInfo digest signed through
 * cryptHashDirect and _cryptHash, optionally adding a signature timestamp. The sign field is set
 * by DoSignatureToFile and read by _cryptHash, so signing has to start there; PKCS#11 keys also
 * need SetPKCS11 to have been called first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Xml;
using System.Security.Cryptography.Xml;

using System.Security.Cryptography.X509Certificates;

using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.API_verificacion.XAdES;

using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Cms;

using System.Security.Cryptography;
using System.Xml.XPath;
using System.IO;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    /// <summary>
    /// Implementación AdES EPES del XML Advanced Electronic Signatures (XAdES)
    /// http://uri.etsi.org/01903/v1.3.2/
    /// 
    /// Se genera una firma envuelta (enveloped) dentro del documento
    /// que contiene un ds:Object con las etsi:SignedProperties
    /// 
    /// </summary>
    public class XMLSignatureEngine
    {


        /// <summary>
        /// Hace la firma de un fichero
        /// </summary>
        /// <param name="sign"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public ResultDetailed DoSignatureToFile(SignConfig sign, DataToSign data)
        {

            // Only stream-backed input is accepted, because the XML is read with data.OpenStream
            // and the result is written through data.outStreams.
            if (!data.IsStream())
            {

                throw new System.Exception("DoSignatureToFile requiere DataToSign por Stream");

            }



            IOStreams streams = data.outStreams;

            // Kept in the field because _cryptHash reads the certificate manager and logger from
            // this.sign rather than from a parameter.
            this.sign = sign;



            String outFileName = null;

            try
            {

                // The output mode derives the destination path from the input name and the
                // configuration. A null path is treated as an I/O failure and reported through the
                // catch below.
                outFileName = sign.genericConfig.modoDeSalida.getPathSalida(data.FileName, sign);
                if (outFileName == null)
                {
                    throw new IOException(Lang.getString("Problem on file access"));
                }

                // When the output path differs from the input, it is registered under the
                // "outfile" key. BuildSignature later opens that key with FileMode.Create to write
                // the signed document.
                if (outFileName != data.FileName)
                {

                    streams.Add("outfile", outFileName);

                }



            }
            catch (IOException e)
            {
                // I/O problems while resolving the output are logged, recorded as ERROR for this
                // file and returned as a FAIL result instead of being thrown.
                sign.LogReg.Log(e);
                sign.change_status(data.FileName, status.ERROR, e.Message);
                return new ResultDetailed(ResultDetailed.Result.FAIL, e.Message);
            }

            sign.change_status(data.FileName, status.PROCESSING);

            try
            {


                XmlDocument doc = new XmlDocument();



                XmlReaderSettings settings = new XmlReaderSettings();
                // Whitespace-only text nodes are dropped while loading, so they are absent both
                // from the canonical forms that get hashed and from the written output.
                settings.IgnoreWhitespace = true;

                XmlParserContext context = new XmlParserContext(null, null, "", XmlSpace.Preserve);

                Stream inStream = data.OpenStream();


                XmlReader xmlReader = XmlReader.Create(inStream, settings, context);
                if (xmlReader == null)
                {
                    return new ResultDetailed(ResultDetailed.Result.FAIL, Lang.getString("Error processing XML document."));
                }
                doc.Load(xmlReader);



                // A null format means no known format matched, which ends the call with a FAIL
                // result before anything is modified.
                XMLSignatureFormat format = getFormat(doc);

                if (format == null)
                {
                    sign.change_status(data.FileName, status.ERROR, Lang.getString("Unrecognized XML format."));
                    return new ResultDetailed(ResultDetailed.Result.FAIL, Lang.getString("Unrecognized XML format."));
                }


                // The same manager, holding the format's prefixes plus ds and etsi, is passed to
                // every XPath query made while building the signature.
                XmlNamespaceManager mgr = getNamespaceManager(doc, format);                

                // A document that already has a ds:Signature under the signature parent is refused
                // rather than signed a second time.
                if (hasOlderSignatures(format, doc, mgr))
                {
                    sign.change_status(data.FileName, status.ERROR, Lang.getString("XML document already signed."));
                    return new ResultDetailed(ResultDetailed.Result.FAIL, Lang.getString("XML document already signed."));
                }



                // On success the status becomes FINISHED and the streams are closed. Any exception
                // from loading, building, signing or writing lands in the catch below and becomes
                // a FAIL result carrying its message.
                BuildSignature(format, doc, mgr, sign, streams);
                sign.change_status(data.FileName, status.FINISHED);
                streams.CloseAll();
                // The enum value is returned directly, which compiles only through a conversion
                // from ResultDetailed.Result to ResultDetailed.
                return ResultDetailed.Result.OK;


            }
            catch (Exception e)
            {
                sign.change_status(data.FileName, status.ERROR, e.Message);
                return new ResultDetailed(ResultDetailed.Result.FAIL, e.Message);
            }

        }





        /// <summary>
        /// Detecta el formato de firma XML del documento
        /// </summary>
        /// <param name="doc"></param>
        /// <returns>null si no es de formato conocido</returns>
        public static XMLSignatureFormat getFormat(XmlDocument doc)
        {


            // A null document yields null, the same answer as an unrecognized one.
            if (doc == null)
            {
                return null;
            }

            XMLSignatureFormat detectedFormat = null;
            XmlNamespaceManager mgr = null;
            // Formats are tried in the order of XMLSignatureFormat.formats, each with its own
            // namespace manager. The first whose XPathDetect selects at least one node wins, and
            // later formats are not tested.
            foreach (XMLSignatureFormat format in XMLSignatureFormat.formats)
            {
                mgr = getNamespaceManager(doc, format);
                XmlNodeList rs = doc.SelectNodes(format.XPathDetect, mgr);
                if (rs != null && rs.Count > 0)
                {
                    detectedFormat = format;
                    break;
                }
            }

            return detectedFormat;


        }

        /// <summary>
        /// Namespace URIs bound to the ds and etsi prefixes in getNamespaceManager and used to
        /// create every signature element.
        /// </summary>
        private static string XMLDSIG_URI = "http://www.w3.org/2000/09/xmldsig#";
        private static string ETSI_URI = "http://uri.etsi.org/01903/v1.3.2#";

        /// <summary>
        /// Computes the SHA-1 digest for the content reference. The source is the whole document
        /// when XPathSignatureData is empty, otherwise the first node it selects, filtered through
        /// the enveloped-signature XPath and canonicalized by getHashNode. It must run after the
        /// ds:Signature is in the document, because the filter finds that signature through
        /// transformEnveloped.
        /// </summary>
        private byte[] getHashNodeContent(XMLSignatureFormat format, XmlDocument doc, XmlNamespaceManager mgr, XmlNode transformEnveloped)
        {



            XmlNode nodeContent = null;

            if (format.XPathSignatureData == "")
            {
                nodeContent = doc;
            }
            else
            {
                XmlNodeList nodes = doc.SelectNodes(format.XPathSignatureData, mgr);
                nodeContent = nodes[0];
            }



            // For a node outside the signature, the union also holds the ds:Signature around
            // transformEnveloped, so the left count is one higher and the node is kept. For a node
            // inside that signature the union adds nothing, the counts are equal and the node is
            // dropped. The result is the content without the signature being built.
            XMLTransform transform = XMLXPathTransform.Create(transformEnveloped, mgr,
                        "count(ancestor-or-self::ds:Signature | here()/ancestor::ds:Signature[1]) > count(ancestor-or-self::ds:Signature)");


            // The start node together with the nodes CompletePath(".") selects below it forms the
            // input node set of the filter.
            XMLOutputTransform outputFormat = new XMLOutputTransform(
                        nodeContent.SelectNodes(XMLUtilities.CompletePath("."), mgr));

            XMLOutputTransform output = transform.getXmlTransform(outputFormat);



            return getHashNode(output, mgr);






        }



        /// <summary>
        /// Hashes a single node with the nodes CompletePath(".") selects relative to it, which is
        /// how the SignedProperties, KeyInfo and SignedInfo digests are taken.
        /// </summary>
        private byte[] getHashNode(XmlNode node, XmlNamespaceManager mgr)
        {
            XMLOutputTransform output = new XMLOutputTransform(node.SelectNodes(XMLUtilities.CompletePath("."), mgr));
            return getHashNode(output, mgr);
        }

        /// <summary>
        /// Canonicalizes the node set with inclusive C14N without comments and returns the 20-byte
        /// SHA-1 digest of the canonical bytes. Every reference digest and the SignedInfo digest
        /// pass through here, so changing the algorithm also means changing the sha1 and rsa-sha1
        /// URIs written by BuildSignature.
        /// </summary>
        private byte[] getHashNode(XMLOutputTransform xnlOutput, XmlNamespaceManager mgr)
        {
            Digest digest = Digest.CreateDigest("SHA-1");

            Transform c14n = new XmlDsigC14NTransform();

            c14n.LoadInput(xnlOutput.getNodeList()); // OjO que es un object

            Stream stream = (Stream)c14n.GetOutput(typeof(Stream));


            digest.updateStream(stream);



            return digest.getHash();
        }



        /// <summary>
        /// Returns the node whose content is signed. That is the document when XPathSignatureData
        /// is empty, and the matched node when exactly one matches. Zero or several matches give
        /// null, which BuildSignature turns into an exception.
        /// </summary>
        private XmlNode getStartPointer(XMLSignatureFormat format, XmlDocument doc, XmlNamespaceManager mgr)
        {

            if (format.XPathSignatureData == "")
            {
                return doc;
            }


            XmlNodeList nodes = doc.SelectNodes(format.XPathSignatureData, mgr);


            if (nodes.Count == 1)
            {
                return nodes[0];
            }

            return null;            
        }





        /// <summary>
        /// Genera algo único
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private string getUnique(string p)
        {


            // Appends a random number from 0 to 99,999,999 to the prefix, for example
            // "SignatureValue" followed by up to eight digits. The results become Id attributes
            // that the references and the Target and ObjectReference attributes point to with a
            // leading "#".
            Random random = new Random();

            return p + random.Next(100000000).ToString();
        }

        /// <summary>
        /// Genera un NamespaceManager para poder encontrar : ss  dsig etsi
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static XmlNamespaceManager getNamespaceManager(XmlDocument doc, XMLSignatureFormat format)
        {
            // The cast requires the document's name table to be a NameTable. The query for the
            // enveloped filter, which calls here(), is evaluated through this manager.
            XmlNamespaceManager mgr = new Org.Melrotor.MisaTo.API_verificacion.XAdES.MS.XmlDsigContext((NameTable)doc.NameTable, null);

            if (format.Namespaces != null)
            {
                foreach (KeyValuePair<string, string> entry in format.Namespaces)
                {
                    mgr.AddNamespace(entry.Key, entry.Value);
                }
            }

            // ds and etsi are added after the format's own prefixes, so format XPath expressions
            // may use them too.
            mgr.AddNamespace("ds", XMLDSIG_URI);
            mgr.AddNamespace("etsi", ETSI_URI);

            return mgr;
        }



        internal bool hasOlderSignatures(XMLSignatureFormat format, XmlDocument contentXML, XmlNamespaceManager mgr)
        {

            // Only ds:Signature elements that are direct children of the signature parent count. A
            // signature elsewhere in the document does not block signing.
            XmlNodeList signs = contentXML.SelectNodes(format.XPathSignatureFather + "/ds:Signature", mgr);

            return signs.Count > 0;

        }

        /// <summary>
        /// Works in stages: build the detached element tree, attach it under the signature parent,
        /// fill the three reference digests, sign the SignedInfo digest, optionally add a
        /// timestamp, then write the canonicalized document. Each stage reads values produced by
        /// the previous one.
        /// </summary>
        private void BuildSignature(XMLSignatureFormat format, XmlDocument doc, XmlNamespaceManager mgr, SignConfig sign,
            IOStreams streams)
        {




            // Top-level nodes other than the declaration and the root element, such as comments,
            // processing instructions, doctype and whitespace, are gathered first and removed
            // afterwards. Removing them while enumerating doc.ChildNodes would change the list
            // being walked. Afterwards the declaration, if any, is the first child, which the
            // encoding check at the end relies on.
            List<XmlNode> rootNodesToRemove = new List<XmlNode>();
            foreach (XmlNode thisNode in doc.ChildNodes)
            {
                if (thisNode.NodeType != XmlNodeType.XmlDeclaration && thisNode.NodeType != XmlNodeType.Element)
                {
                    rootNodesToRemove.Add(thisNode);

                }
            }
            foreach (XmlNode thisNode in rootNodesToRemove)
            {
                doc.RemoveChild(thisNode);
            }



            // Zero or several matches of XPathSignatureData stop the signature here, before any
            // element is created.
            XmlNode nodeStartPointer = getStartPointer(format, doc, mgr);
            if (nodeStartPointer == null)
            {
                throw new Exception("Imposible obtener los datos a firmar del documento XML");
            }



            XMLOutputTransform nodeContentFormat = new XMLOutputTransform(nodeStartPointer.SelectNodes(XMLUtilities.CompletePath(".")));
            bool isEnveloped = format.Enveloped;




            // idSignedProperties and idObject are built from idSignature and so carry two random
            // suffixes, for example "Signature123-SignedProperties456".
            string idSignature = getUnique("Signature");
            string idSignedProperties = getUnique(idSignature + "-SignedProperties");
            string idQualifying = getUnique("SignedPropertiesID");//prefijo
            string idSignedInfo = getUnique("Signature-SignedInfo");
            string idSignatureValue = getUnique("SignatureValue");
            string idCertificate = getUnique("Certificate");
            string idHashContent = getUnique("Reference-ID-");
            string idObject = getUnique(idSignature + "-Object");



            Transform c14n = new XmlDsigC14NTransform();

            c14n.LoadInput(nodeContentFormat.getNodeList()); // OjO que es un object




            Stream stream = (Stream)c14n.GetOutput(typeof(Stream));

            BaseDigest shaOfCert = Org.Melrotor.MisaTo.MelrotorCrypto.Digest.CreateDigest("SHA-1");




            shaOfCert.updateStream(stream);


            // The signing certificate structure is built bottom-up: CertDigest first, then wrapped
            // in Cert, SigningCertificate and SignedSignatureProperties.
            XmlNode node = doc.CreateElement("ds", "DigestMethod", XMLDSIG_URI);
            XmlAttribute attr = doc.CreateAttribute("Algorithm");
            attr.Value = "http://www.w3.org/2000/09/xmldsig#sha1";
            node.Attributes.Append(attr);


            XmlNode element = doc.CreateElement("etsi", "CertDigest", ETSI_URI);
            element.AppendChild(node);


            node = doc.CreateElement("ds", "DigestValue", XMLDSIG_URI);


            BaseDigest shaOfTempCert = Org.Melrotor.MisaTo.MelrotorCrypto.Digest.CreateDigest("SHA-1");
            // SHA-1 over the DER encoding of the signing certificate, written in base64 as the
            // CertDigest value.
            shaOfTempCert.updateBlock(sign.certConfig.mgr.GetCertificateBC().GetEncoded());

            node.AppendChild(doc.CreateTextNode(Convert.ToBase64String(shaOfTempCert.getHash())));


            element.AppendChild(node);


            // CertDigest becomes the first child of a new etsi:Cert, which then receives
            // IssuerSerial as its second child.
            node = element;
            element = doc.CreateElement("etsi", "Cert", ETSI_URI);
            element.AppendChild(node);


            node = doc.CreateElement("etsi", "IssuerSerial", ETSI_URI);
            element.AppendChild(node);


            element = node;

            node = doc.CreateElement("ds", "X509IssuerName", XMLDSIG_URI);
            // The issuer name is written with RFC 2253 symbols and with reverse set to true in
            // ToString.
            node.AppendChild(doc.CreateTextNode(sign.certConfig.mgr.GetCertificateBC().IssuerDN.ToString(true, X509Name.RFC2253Symbols)));
            element.AppendChild(node);


            node = doc.CreateElement("ds", "X509SerialNumber", XMLDSIG_URI);
            // The serial number comes from the first entry of GetSimpleChain, while the issuer
            // name and digest come from GetCertificateBC.
            node.AppendChild(doc.CreateTextNode(sign.certConfig.mgr.GetSimpleChain()[0].SerialNumber + ""));
            element.AppendChild(node);


            // Climbs from IssuerSerial to Cert so that Cert can be wrapped in SigningCertificate
            // and then in SignedSignatureProperties.
            node = element.ParentNode;
            element = doc.CreateElement("etsi", "SigningCertificate", ETSI_URI);
            element.AppendChild(node);


            node = element;
            element = doc.CreateElement("etsi", "SignedSignatureProperties", ETSI_URI);
            element.AppendChild(node);




            node = doc.CreateElement("etsi", "SigningTime", ETSI_URI);

            // Local time with its UTC offset, for example 14:05:09+01:00 after the date. It is
            // inserted as the first child, so SigningTime precedes SigningCertificate.
            DateTime date1 = DateTime.Now;
            string timestamp = date1.ToString("yyyy-MM-ddTHH:mm:sszzz");

            node.AppendChild(doc.CreateTextNode(timestamp));

            element.InsertBefore(node, element.ChildNodes[0]);



            // The signature policy identifier, description and policy hash are fixed texts; the
            // hash is not computed from any policy document here.
            node = doc.CreateElement("etsi", "SignaturePolicyIdentifier", ETSI_URI);
            element.AppendChild(node);

            element = node;
            node = doc.CreateElement("etsi", "SignaturePolicyId", ETSI_URI);
            element.AppendChild(node);

            element = node;
            node = doc.CreateElement("etsi", "SigPolicyId", ETSI_URI);
            element.AppendChild(node);

            element = node;
            node = doc.CreateElement("etsi", "Identifier", ETSI_URI);
            node.AppendChild(doc.CreateTextNode("http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf"));
            element.AppendChild(node);


            node = doc.CreateElement("etsi", "Description", ETSI_URI);
            node.AppendChild(doc.CreateTextNode("Política de Firma FacturaE v3.1"));
            element.AppendChild(node);


            element = element.ParentNode;
            node = doc.CreateElement("etsi", "SigPolicyHash", ETSI_URI);
            element.AppendChild(node);

            element = node;

            node = doc.CreateElement("ds", "DigestMethod", XMLDSIG_URI);
            attr = doc.CreateAttribute("Algorithm");
            attr.Value = "http://www.w3.org/2000/09/xmldsig#sha1";
            node.Attributes.Append(attr);


            element.AppendChild(node);

            node = doc.CreateElement("ds", "DigestValue", XMLDSIG_URI);
            node.AppendChild(doc.CreateTextNode("Ohixl6upD6av8N7pEvDABhEL6hM="));

            element.AppendChild(node);



            // Climbs from SigPolicyHash through SignaturePolicyId and SignaturePolicyIdentifier to
            // SignedSignatureProperties, so SignerRole becomes its last child.
            element = element.ParentNode.ParentNode.ParentNode;

            node = doc.CreateElement("etsi", "SignerRole", ETSI_URI);
            element.AppendChild(node);



            element = node;
            node = doc.CreateElement("etsi", "ClaimedRoles", ETSI_URI);
            element.AppendChild(node);

            element = node;

            node = doc.CreateElement("etsi", "ClaimedRole", ETSI_URI);
            // The claimed role is always the fixed text "emisor".
            node.AppendChild(doc.CreateTextNode("emisor"));
            element.AppendChild(node);

            // Climbs from ClaimedRoles through SignerRole back to SignedSignatureProperties, which
            // becomes the first child of SignedProperties.
            element = element.ParentNode.ParentNode;

            // The Id of SignedProperties is what the first Reference points at. Its digest is
            // taken only after the whole signature is placed in the document.
            node = doc.CreateElement("etsi", "SignedProperties", ETSI_URI);
            XmlNode nodeSignedProperties = node;
            attr = doc.CreateAttribute("Id");
            attr.Value = idSignedProperties;
            node.Attributes.Append(attr);


            node.AppendChild(element);



            element = doc.CreateElement("etsi", "SignedDataObjectProperties", ETSI_URI);
            node.AppendChild(element);

            node = element;

            // ObjectReference points at the Id of the content Reference, tying the description and
            // MIME type to the signed document.
            element = doc.CreateElement("etsi", "DataObjectFormat", ETSI_URI);
            attr = doc.CreateAttribute("ObjectReference");
            attr.Value = "#" + idHashContent;
            element.Attributes.Append(attr);



            node.AppendChild(element);


            node = element;

            element = doc.CreateElement("etsi", "Description", ETSI_URI);
            element.AppendChild(doc.CreateTextNode("Factura electrónica"));
            node.AppendChild(element);


            element = doc.CreateElement("etsi", "MimeType", ETSI_URI);
            element.AppendChild(doc.CreateTextNode("text/xml"));
            node.AppendChild(element);


            // Climbs from DataObjectFormat through SignedDataObjectProperties to SignedProperties
            // so that it can be wrapped in QualifyingProperties.
            element = node.ParentNode.ParentNode;




            // Target points back to the ds:Signature Id. The node is kept so that
            // UnsignedProperties can be appended after the signature value exists.
            node = doc.CreateElement("etsi", "QualifyingProperties", ETSI_URI);
            XmlNode nodeQualifyingProperties = node;
            attr = doc.CreateAttribute("Target");
            attr.Value = '#' + idSignature;
            node.Attributes.Append(attr);


            node.AppendChild(element);

            element = node;





            node = doc.CreateElement("ds", "Object", XMLDSIG_URI);
            attr = doc.CreateAttribute("Id");
            attr.Value = idObject;
            node.Attributes.Append(attr);


            node.AppendChild(element);


            XmlNode objetoRef = node;


            // KeyInfo gets its own Id because the second Reference signs it, which covers the
            // certificate and the RSA key value.
            node = doc.CreateElement("ds", "KeyInfo", XMLDSIG_URI);
            XmlNode nodeKeyInfo = node;
            attr = doc.CreateAttribute("Id");
            attr.Value = idCertificate;
            node.Attributes.Append(attr);



            element = doc.CreateElement("ds", "X509Data", XMLDSIG_URI);
            node.AppendChild(element);


            node = element;

            element = doc.CreateElement("ds", "X509Certificate", XMLDSIG_URI);


            Org.BouncyCastle.X509.X509Certificate cabecerax509 = sign.certConfig.mgr.GetCertificateBC();


            //OJO hay que ponerlo así si no, la firma no es v^de el DSS como válida
            //en el nodo InsertLineBreaks es por el ajuste "a 64 characters per line"
            //http://www.w3.org/TR/REC-xml/#sec-line-ends    (el valor es CR LF \r\n)  
            //http://www.w3.org/TR/2001/REC-xml-c14n-20010315#def-line-end (el valor es LF \n)
            string x509base64 = Convert.ToBase64String(cabecerax509.GetEncoded(),Base64FormattingOptions.InsertLineBreaks).Replace("\r\n", "\n");
            element.AppendChild(doc.CreateTextNode(x509base64));


            node.AppendChild(element);


            node = node.ParentNode;

            element = doc.CreateElement("ds", "KeyValue", XMLDSIG_URI);
            node.AppendChild(element);


            node = element;

            // Only RSA public keys are accepted. Modulus and exponent are written as base64 of
            // their unsigned big-endian bytes; an exponent of 65537 gives bytes 01 00 01 and the
            // text "AQAB".
            Org.BouncyCastle.Crypto.AsymmetricKeyParameter key = cabecerax509.GetPublicKey();



            if (!(key is Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters))
            {

                throw new Exception("La firma XML solo está soportada con clave RSA");

            }



            RsaKeyParameters acp = (RsaKeyParameters)key;
            
            element = doc.CreateElement("ds", "RSAKeyValue", XMLDSIG_URI);
            node.AppendChild(element);

            node = element;

            element = doc.CreateElement("ds", "Modulus", XMLDSIG_URI);
            element.AppendChild(doc.CreateTextNode(Convert.ToBase64String(acp.Modulus.ToByteArrayUnsigned(), Base64FormattingOptions.InsertLineBreaks).Replace("\r\n", "\n")));
            node.AppendChild(element);


            element = doc.CreateElement("ds", "Exponent", XMLDSIG_URI);

            element.AppendChild(doc.CreateTextNode(Convert.ToBase64String(acp.Exponent.ToByteArrayUnsigned(), Base64FormattingOptions.InsertLineBreaks).Replace("\r\n", "\n")));
            node.AppendChild(element);


            // The canonicalization and signature algorithms declared here have to agree with the
            // inclusive C14N and SHA-1 used in getHashNode and with the digest OID handed to
            // cryptHashDirect.
            node = doc.CreateElement("ds", "SignedInfo", XMLDSIG_URI);
            XmlNode signedInfo = node;
            attr = doc.CreateAttribute("Id");
            attr.Value = idSignedInfo;
            node.Attributes.Append(attr);



            element = doc.CreateElement("ds", "CanonicalizationMethod", XMLDSIG_URI);
            attr = doc.CreateAttribute("Algorithm");
            attr.Value = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
            element.Attributes.Append(attr);



            node.AppendChild(element);


            element = doc.CreateElement("ds", "SignatureMethod", XMLDSIG_URI);
            attr = doc.CreateAttribute("Algorithm");
            attr.Value = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            element.Attributes.Append(attr);



            node.AppendChild(element);





            // The first Reference covers SignedProperties. Its Type attribute marks the target as
            // XAdES signed properties.
            node = doc.CreateElement("ds", "Reference", XMLDSIG_URI);
            attr = doc.CreateAttribute("Id");
            attr.Value = idQualifying;
            node.Attributes.Append(attr);


            attr = doc.CreateAttribute("Type");
            attr.Value = "http://uri.etsi.org/01903#SignedProperties";
            node.Attributes.Append(attr);



            attr = doc.CreateAttribute("URI");
            attr.Value = '#' + idSignedProperties;
            node.Attributes.Append(attr);





            element = doc.CreateElement("ds", "DigestMethod", XMLDSIG_URI);
            attr = doc.CreateAttribute("Algorithm");
            attr.Value = "http://www.w3.org/2000/09/xmldsig#sha1";
            element.Attributes.Append(attr);


            node.AppendChild(element);


            element = doc.CreateElement("ds", "DigestValue", XMLDSIG_URI);

            // The text node is kept in a variable so its value can be overwritten once the
            // SignedProperties digest is computed.
            XmlNode valorHashQualifyingx = doc.CreateTextNode("Pending");

            element.AppendChild(valorHashQualifyingx);


            node.AppendChild(element);


            signedInfo.AppendChild(node);







            // The second Reference covers KeyInfo and has neither an Id nor a Type.
            node = doc.CreateElement("ds", "Reference", XMLDSIG_URI);


            attr = doc.CreateAttribute("URI");
            attr.Value = "#" + idCertificate;
            node.Attributes.Append(attr);





            element = doc.CreateElement("ds", "DigestMethod", XMLDSIG_URI);
            attr = doc.CreateAttribute("Algorithm");
            attr.Value = "http://www.w3.org/2000/09/xmldsig#sha1";
            element.Attributes.Append(attr);


            node.AppendChild(element);


            element = doc.CreateElement("ds", "DigestValue", XMLDSIG_URI);
            // Kept in a variable so that its value can be set from the KeyInfo digest after
            // insertion.
            XmlNode hashingCertificadox = doc.CreateTextNode("Pending");
            element.AppendChild(hashingCertificadox);


            node.AppendChild(element);


            signedInfo.AppendChild(node);


            // The third Reference covers the document content. Its URI carries XPathSignatureData
            // unchanged, the same value that selects the hashed content in getHashNodeContent.
            node = doc.CreateElement("ds", "Reference", XMLDSIG_URI);
            attr = doc.CreateAttribute("Id");
            attr.Value = idHashContent;
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("URI");
            attr.Value = format.XPathSignatureData;
            node.Attributes.Append(attr);

            element = doc.CreateElement("ds", "Transforms", XMLDSIG_URI);
            node.AppendChild(element);

            node = element;



            element = doc.CreateElement("ds", "Transform", XMLDSIG_URI);

            // This Transform element is kept because getHashNodeContent uses it as the here()
            // anchor of the enveloped XPath filter.
            XmlNode nodeRef = element;

            attr = doc.CreateAttribute("Algorithm");
            attr.Value = "http://www.w3.org/2000/09/xmldsig#enveloped-signature";
            element.Attributes.Append(attr);

            node.AppendChild(element);

            node = node.ParentNode;


            element = doc.CreateElement("ds", "DigestMethod", XMLDSIG_URI);
            attr = doc.CreateAttribute("Algorithm");
            attr.Value = "http://www.w3.org/2000/09/xmldsig#sha1";
            element.Attributes.Append(attr);


            node.AppendChild(element);

            element = doc.CreateElement("ds", "DigestValue", XMLDSIG_URI);



            // Kept in a variable so that its value can be set from the content digest after
            // insertion.
            XmlNode valorHashReferenciax = doc.CreateTextNode("Pending");
            element.AppendChild(valorHashReferenciax);


            node.AppendChild(element);


            signedInfo.AppendChild(node);


            node = doc.CreateElement("ds", "SignatureValue", XMLDSIG_URI);
            XmlNode signatureValue = node;
            attr = doc.CreateAttribute("Id");
            attr.Value = idSignatureValue;
            signatureValue.Attributes.Append(attr);

            // The Id given here is the one QualifyingProperties names in its Target attribute.
            XmlNode nodeSignature = doc.CreateElement("ds", "Signature", XMLDSIG_URI);
            attr = doc.CreateAttribute("Id");
            attr.Value = idSignature;
            nodeSignature.Attributes.Append(attr);

            
            // Starts out equal to useTS, and is cleared later if the timestamp cannot be obtained
            // and the failure is tolerated.
            bool useUnsigned = false;
            if (sign.timeStampConfig.useTS)
            {
                useUnsigned = true;
            }

            // Children are appended in the order SignedInfo, SignatureValue, KeyInfo, Object,
            // which is the element order XML-DSig defines for ds:Signature.
            nodeSignature.AppendChild(signedInfo);
            nodeSignature.AppendChild(signatureValue);
            nodeSignature.AppendChild(nodeKeyInfo);
            nodeSignature.AppendChild(objetoRef);
            



            // The signature parent must match exactly one node; zero or several matches abort with
            // an exception.
            XmlNodeList whereToPut = doc.SelectNodes(format.XPathSignatureFather, mgr);


            if (whereToPut.Count != 1)
            {

                throw new Exception("Imposible obtener posición de firma XML");

            }

            whereToPut[0].AppendChild(nodeSignature);


            // Digests are taken only now that the signature sits inside the document, so inclusive
            // C14N sees the namespace declarations in scope from its ancestors. All three
            // reference digests must be set before SignedInfo is hashed, because SignedInfo
            // contains their DigestValue text.
            byte[] qualifyingProperties = getHashNode(nodeSignedProperties, mgr);
            valorHashQualifyingx.Value = Convert.ToBase64String(qualifyingProperties);


            byte[] keyInfo = getHashNode(nodeKeyInfo, mgr);
            hashingCertificadox.Value = Convert.ToBase64String(keyInfo);



            byte[] content = getHashNodeContent(format, doc, mgr, nodeRef);
            valorHashReferenciax.Value = Convert.ToBase64String(content);
            // Keeps the content digest in hex for callers to read after signing.
            lastHashCrypted = Utils.ToHex(content);
            



            // SignedInfo is hashed last, after every DigestValue inside it holds its final value.
            byte[] signedSignedInfo = getHashNode(signedInfo, mgr);


            // The two OID strings are passed as encryptionOID and digestOID. The digest OID
            // decides the algorithm recorded for the precomputed hash, which must match the SHA-1
            // used in getHashNode.
            signedSignedInfo = cryptHashDirect(signedSignedInfo, "1.2.840.113549.1.1.1",
                "1.3.14.3.2.26");

            // The signature value is base64 with 76-character lines and LF line ends, the same
            // treatment given to the certificate.
            signatureValue.AppendChild(doc.CreateTextNode(Convert.ToBase64String(signedSignedInfo,Base64FormattingOptions.InsertLineBreaks).Replace("\r\n","\n")));



            //Timestamp
            if (useUnsigned)
            {


                // UnsignedProperties is built only when a timestamp was requested. It goes into
                // QualifyingProperties beside SignedProperties, so it lies outside every digest
                // already computed.
                node = doc.CreateElement("etsi", "UnsignedProperties", ETSI_URI);
                XmlNode nodeUnsigned = node;

                element = doc.CreateElement("etsi", "UnsignedSignatureProperties", ETSI_URI);

                node.AppendChild(element);

                node = element;

                

                if (sign.timeStampConfig.useTS)
                {




                    element = doc.CreateElement("etsi", "SignatureTimeStamp", ETSI_URI);
                    node.AppendChild(element);
                    node = element;



                    element = doc.CreateElement("ds", "CanonicalizationMethod", XMLDSIG_URI);
                    attr = doc.CreateAttribute("Algorithm");
                    attr.Value = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
                    element.Attributes.Append(attr);


                    node.AppendChild(element);


                    element = doc.CreateElement("etsi", "EncapsulatedTimeStamp", ETSI_URI);


                    // The timestamped data is the canonical form of the ds:SignatureValue element,
                    // which by now contains the signature text.
                    Canonicalization can3 = new Canonicalization(Canonicalization.canonType.XML_C14N_20010315);

                    byte[] contentTimestamp = can3.DoCanonicalization(signatureValue.SelectNodes(XMLUtilities.CompletePath(".")));


                    TimeStampEngine engTST = new TimeStampEngine();
                    DataToSign dataTST = new DataToSign(contentTimestamp);



                    ResultDetailed resultTST;
                    // The timestamp request uses the same SignConfig. On OK, the DER-encoded token
                    // is written in base64 as EncapsulatedTimeStamp.
                    BouncyCastle.Tsp.TimeStampResponse tsr = engTST.DoSignatureToTSR(sign, dataTST, out resultTST);

                    if (resultTST == ResultDetailed.Result.OK)
                    {
                        element.AppendChild(doc.CreateTextNode(Convert.ToBase64String(tsr.TimeStampToken.GetEncoded())));
                    }
                    else
                    {
                        // Like the CMS engine, a failed timestamp only aborts the signature when
                        // cancelIfBadTimeStamp is set; otherwise it is kept without one.
                        if (sign.timeStampConfig.cancelIfBadTimeStamp)
                            throw new Exception(resultTST.info);
                        useUnsigned = false;
                    }


                    // The element is appended even after a tolerated failure. However,
                    // nodeUnsigned is attached only while useUnsigned is still true, so a failed
                    // timestamp leaves no UnsignedProperties in the output.
                    node.AppendChild(element);


                }







                if (useUnsigned)
                    nodeQualifyingProperties.AppendChild(nodeUnsigned);

            }





            // The declared encoding is reused for writing. An unknown name throws, and a missing
            // encoding or UTF-8 becomes UTF-8 without a byte order mark.
            Encoding encoding = null;
            XmlDeclaration declaration = null;
            if (doc.ChildNodes[0].NodeType == XmlNodeType.XmlDeclaration)
            {
                declaration = (XmlDeclaration)doc.ChildNodes[0];

                if (!Utils.isEmpty(declaration.Encoding))
                {
                    try
                    {
                        encoding = Encoding.GetEncoding(declaration.Encoding);

                    }
                    catch
                    {

                        throw new Exception(Lang.getString("XML file has an invalid encoding") + ": '" + declaration.Encoding + "'");
                    }



                }

                if (encoding == null || encoding is UTF8Encoding)
                {
                    encoding = new UTF8Encoding(false);
                }

            }
            else
            {
                // Without a declaration in the input, UTF-8 is chosen. The created declaration is
                // not inserted into the document, because the header line is written separately
                // below.
                declaration = doc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
                encoding = new UTF8Encoding(false);
            }






            Canonicalization can2 = new Canonicalization(Canonicalization.canonType.XML_C14N_20010315);


            // The whole document is canonicalized. The canonical bytes are UTF-8 and are decoded
            // here, then re-encoded by the writer in the chosen encoding. The canonical form
            // carries no XML declaration, so one is written by hand first.
            string strToWrite = Encoding.UTF8.GetString(can2.DoCanonicalization(doc.SelectNodes(XMLUtilities.CompletePath("."))));

            TextWriter twrite = new StreamWriter(streams.Open("outfile", FileMode.Create), encoding);

            // The encoding name is uppercased, for example "utf-8" becomes "UTF-8", and
            // standalone="yes" is always written.
            twrite.WriteLine("<?xml version=\"1.0\" encoding=\"" + encoding.HeaderName.ToUpper() + "\" standalone=\"yes\" ?>");
            twrite.Write(strToWrite);
            twrite.Close();
            

        }




        /// <summary>
        /// Encripta los hashes de quien los manda
        /// </summary>
        /// <param name="hash">hash a firmar</param>
        /// <returns>Firma</returns>
        private byte[] cryptHashDirect(byte[] hash, string encryptionOID, string digestOID)
        {

            



            // Wraps the already computed hash in a Digest for the algorithm named by digestOID
            // without hashing again, then hands it to _cryptHash.
            Digest digest = Org.Melrotor.MisaTo.MelrotorCrypto.Digest.FromPrecalculatedData(
            DigestAlgorithm.FromName(digestOID), hash);



            return _cryptHash(digest, encryptionOID, digestOID);



        }



        /// <summary>
        /// Signs the digest with the key of the configured certificate. The route depends on
        /// whether that key lives in the Windows store or on a PKCS#11 token. Each signature is
        /// decrypted with the certificate's public key and compared with the digest before it is
        /// returned.
        /// </summary>
        private byte[] _cryptHash(Digest digest, string encryptionOID, string digestOID)
        {




            PKCS11_proxy.CertWithKey cert = sign.certConfig.mgr.GetCertificateWithKey();


            if (cert.Type == PKCS11_proxy.CertWithKey.certType.MS)
            {


                byte[] signed = null;
                System.Exception exSigned = null;
                bool isRSA = true;


                try
                {


                    if (cert.MS.PrivateKey is RSACryptoServiceProvider)
                    {

                        RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)cert.MS.PrivateKey;


                        sign.LogReg.Log("Preparando firma RSA");

                        
                        // The formatter builds a PKCS#1 v1.5 signature over the given hash. The
                        // name from digest.digestAlg.GetName has to be one that SetHashAlgorithm
                        // accepts.
                        RSAPKCS1SignatureFormatter formatter = new RSAPKCS1SignatureFormatter(rsa);

                        sign.LogReg.Log("Estableciendo algoritmo " + digest.digestAlg.GetName());


                        formatter.SetHashAlgorithm(digest.digestAlg.GetName());



                        byte[] hash = digest.getHash();

                        sign.LogReg.Log("Firmando Hash " + Utils.ToHex(hash));

                        signed = formatter.CreateSignature(hash);


                        sign.LogReg.Log("Retornado " + Utils.ToHex(signed));

                    }
                    else
                    {

                        // Non-RSA keys throw here. The catch below then tries the remaining routes
                        // before giving up.
                        throw new Exception(Lang.getString("DSA not supported in XML signature"));

                    }
                }
                catch (Exception e)
                {
                    try
                    {
                        sign.LogReg.Log("Intento 1");
                        sign.LogReg.Log(e);
                        exSigned = e;
                        // The second route goes through CryptoAPISignHelper. exSigned keeps the
                        // first error so that it can be rethrown if no signature is produced.
                        signed = CryptoAPISignHelper.tryCryptoAPISignHash(digest, cert.MS);
                    }
                    catch (Exception e2)
                    {

                        try
                        {
                            sign.LogReg.Log("Intento 2");
                            sign.LogReg.Log(e2);


                            // The third route exports the private key, which requires the key to
                            // be exportable. It then encrypts the DER DigestInfo with PKCS#1
                            // padding through BouncyCastle, producing the same bytes as a PKCS#1
                            // v1.5 signature. If this route also fails, signed stays null.
                            AsymmetricAlgorithm alg1 = cert.MS.PrivateKey;
                            if (alg1 is RSACryptoServiceProvider)
                            {

                            RSACryptoServiceProvider rsa2 = (RSACryptoServiceProvider)alg1;

                            RSAParameters p = rsa2.ExportParameters(true);

                            RsaKeyParameters privateKey =
                            new RsaPrivateCrtKeyParameters(
                            new BigInteger(1, p.Modulus),
                            new BigInteger(1,p.Exponent),
                            new BigInteger(1, p.D),
                            new BigInteger(1, p.P),
                            new BigInteger(1, p.Q),
                            new BigInteger(1, p.DP),
                            new BigInteger(1, p.DQ),
                            new BigInteger(1, p.InverseQ));


                            var dInfo = new DigestInfo(new AlgorithmIdentifier(digest.digestAlg.id, DerNull.Instance), digest.getHash());


                            // Sign the DigestInfo object
                            var cipher = Org.BouncyCastle.Security.CipherUtilities.GetCipher("RSA//PKCS1Padding");
                            cipher.Init(true, privateKey);
                            signed= cipher.DoFinal(dInfo.GetEncoded());
                            }

                        }
                        catch { 
                            
                        
                        }
                    }



                }



                // Any signature obtained is decrypted with the certificate's public key and parsed
                // back into a DigestInfo. It is returned only if the recovered digest equals the
                // one that was signed.
                if (signed != null)
                {
                    try
                    {



                        if (isRSA)
                        {


                            var cipherDec = Org.BouncyCastle.Security.CipherUtilities.GetCipher("RSA//PKCS1Padding");
                            cipherDec.Init(false, cert.BC.GetPublicKey());
                            var verif = cipherDec.DoFinal(signed);

                            Digest digest2 = Org.Melrotor.MisaTo.MelrotorCrypto.Digest.FromDigestInfo(verif);


                            if (digest2.compare(digest))
                            {

                                return signed;

                            }

                        }
                        else
                        {
                            //
                            // EC o DSA
                            //
                            Org.BouncyCastle.Crypto.ISigner signerDsa = SignerUtilities.GetSigner("NONEwithDSA");

                            byte[] hashParaComprobar = digest.getHash();
                            signerDsa.Init(false, cert.BC.GetPublicKey());
                            signerDsa.BlockUpdate(hashParaComprobar, 0, hashParaComprobar.Length);

                            if (signerDsa.VerifySignature(signed))
                            {
                                return signed;
                            }

                        }
                    }
                    catch (Exception te)
                    {

                        // Any exception during verification is replaced by a SignException with
                        // FailReason.Unknown.
                        throw new SignException("Error in Cryptographic Verification", ResultDetailed.FailReason.Unknown);

                    }
                }

                // When no verified signature was returned, the exception from the first route is
                // rethrown if there was one; otherwise the result is null.
                if (exSigned != null)
                {
                    throw exSigned;
                }

                return null;

            }
            else if (cert.Type == PKCS11_proxy.CertWithKey.certType.PKCS11)
            {

                try
                {


                    // The token receives the DER DigestInfo, digest algorithm identifier with NULL
                    // parameters plus hash, and applies the PKCS#1 operation to it.
                    DigestInfo di = new DigestInfo(new AlgorithmIdentifier(digest.digestAlg.id, DerNull.Instance), digest.getHash());

                    // Without a prior SetPKCS11 call nothing is signed, and control reaches the
                    // CryptographicException below.
                    if (pkcs11_control != null)
                    {
                        Org.Melrotor.MisaTo.PKCS11_proxy.signingOperationResult oper = pkcs11_control.operations.DoPKCS1(cert.Token,
                            cert.BC, di.GetEncoded());



                        if (oper.result == Org.Melrotor.MisaTo.PKCS11_proxy.signingOperationResult.enumResult.OK && (oper.data is byte[]))
                        {


                            byte[] signed = (byte[])oper.data;







                            // The token's result is verified the same way as on the Windows route:
                            // public-key decryption, DigestInfo parsing and digest comparison.
                            var cipherDec = Org.BouncyCastle.Security.CipherUtilities.GetCipher("RSA//PKCS1Padding");
                            cipherDec.Init(false, cert.BC.GetPublicKey());
                            var verif = cipherDec.DoFinal(signed);
                            Digest digest2 = Org.Melrotor.MisaTo.MelrotorCrypto.Digest.FromDigestInfo(verif);


                            if (digest2.compare(digest))
                            {

                                return signed;

                            }

                        }
                    }
                }
                catch { }


                // Every PKCS#11 outcome other than a verified signature ends here, including
                // errors raised inside the try.
                throw new System.Security.Cryptography.CryptographicException("Error in PKCS11.");
            }

            // Certificate types other than MS and PKCS11 produce no signature.
            return null;

        }






        /// <summary>
        /// Returns the only signer of a CMS structure and throws SignException when the count is
        /// anything other than one.
        /// </summary>
        private Org.BouncyCastle.Cms.SignerInformation GetUniqueSigner(CmsSignedData cms)
        {
            var cc = cms.GetSignerInfos().GetSigners();
            if (cc.Count != 1)
            {

                throw new Org.Melrotor.MisaTo.API_Firma.Crypto.SignException("Internal Error. Signers != 1.");

            }
            SignerInformation signInformation = null;

            foreach (SignerInformation ssigner in cc)
            {

                signInformation = ssigner;


                break;

            }
            return signInformation;
        }




        /// <summary>
        /// Hex form of the content digest from the most recent BuildSignature call.
        /// </summary>
        public string lastHashCrypted;
        /// <summary>
        /// Token access used by _cryptHash for PKCS#11 certificates, set through SetPKCS11.
        /// </summary>
        private PKCS11_proxy.PKCS11Control pkcs11_control;
        /// <summary>
        ///
        /// </summary>
        public XMLSignatureEngine()
        {

        }
        /// <summary>
        /// Configuration of the current signing call, set by DoSignatureToFile and read by
        /// _cryptHash.
        /// </summary>
        private SignConfig sign;
       

        /// <summary>
        /// Must be called before signing with a PKCS#11 certificate; otherwise _cryptHash throws
        /// CryptographicException.
        /// </summary>
        public void SetPKCS11(PKCS11_proxy.PKCS11Control pkcs11_control)
        {
            this.pkcs11_control = pkcs11_control;
        }



    }





}
