using System.Collections.Generic;
using System.IO;
using System.Xml;
using Org.Melrotor.MisaTo.API_verificacion.Common;

namespace Org.Melrotor.MisaTo.API_verificacion.XAdES
{
    public enum typeSignature { XmlDSig, XAdES, OASIS, AFirma, EcoFirma, Unknown }

    /// <summary>
    /// Content a signature covers.
    /// </summary>
    public interface ObjSigned
    {
        byte[] getData();
        string getMimeType();
        string getFileName();
    }

    /// <summary>
    /// An XML file and the XML signatures in it (those not inside another signature); each is
    /// processed on reading, and the ones that could be are in objects.
    /// </summary>
    public class XAdES
    {
        public List<SignatureObject> objects = new List<SignatureObject>();
        public NameSpacesUtil nsUtil = new NameSpacesUtil();
        public firmaContenedor reference;

        public XAdES(Stream s, firmaContenedor reference)
        {
            this.reference = reference;
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(s);
            List<NameSpacesUtil.nameSpaceInfo> nsList = nsUtil.searchNameSpaces(doc);
            XmlNamespaceManager nsMgr = new XmlNamespaceManager(doc.NameTable);
            nsUtil.AddDsNameSpaces(nsMgr, nsList);
            foreach (XmlNode n in doc.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#"))
            {
                bool nested = false;
                for (XmlNode p = n.ParentNode; p != null; p = p.ParentNode)
                    nested |= p.LocalName == "Signature" && p.NamespaceURI == n.NamespaceURI;
                if (nested) continue;
                SignatureObject so = new SignatureObject(this, n, nsMgr, null, nsList);
                if (so.Process()) objects.Add(so);
            }
        }
    }
}
