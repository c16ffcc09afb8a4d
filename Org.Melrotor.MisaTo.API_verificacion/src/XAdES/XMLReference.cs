/*
 * Verifies one signature reference node as soon as it is constructed. It reads the digest method
 * and value and builds the chain of transforms. It then resolves the URI to a start node in the
 * same document and classifies the target as signed, internal or external. Finally it
 * re-canonicalizes and rehashes the target and compares the result with the stored digest.
 * Whenever a step cannot proceed, it returns early, leaving `status` at `PENDING`. External and
 * detached targets are only flagged here, not hashed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Org.Melrotor.MisaTo.MelrotorCrypto;


namespace Org.Melrotor.MisaTo.API_verificacion.XAdES
{
    public class XMLReference : ObjSigned
    {
        /// <summary>
        /// Study a data reference of a signed document
        /// </summary>
        /// <param name="node">reference </param>
        /// <param name="reference"></param>
        public XMLReference(XmlNode node, SignatureObject reference)
        {
            this.node = node;
            this.reference = reference;
            Initialize();
        }

        /// <summary>
        /// Reads the `reference` field for the prefix and namespace manager, so `reference` must be
        /// non-null whenever `node` is.
        /// </summary>
        private void Initialize()
        {
            if (node == null)
                return;
            prefix = reference.myPrefix;
            XmlAttribute id = XMLUtilities.GetIDAttribute(node);
            if (id != null)
                this.id = id.Value;
            id = XMLUtilities.GetGenericAttribute(node, "uri");
            if (id != null && id.Value != null)
                this.uri = id.Value;
            // checking contents
            XmlNode digestMethod = node.SelectSingleNode(prefix + @"DigestMethod/@Algorithm", reference.nsMgr);
            // A reference without a digest algorithm or value stops here, leaving `digest` null
            // and `status` `PENDING`.
            if (digestMethod == null || digestMethod.Value == null)
                return;
            XmlNode digestValue = node.SelectSingleNode(prefix + @"DigestValue", reference.nsMgr);
            if (digestValue == null || digestValue.InnerText == null)
                return;
            digest = XMLDigest.createDigest(digestMethod.Value, digestValue.InnerText);
            List<XMLTransform> listTransforms = new List<XMLTransform>();
            XmlNodeList transformMethods = node.SelectNodes(prefix + @"Transforms/" + prefix + @"Transform", reference.nsMgr);
            if (transformMethods != null && transformMethods.Count != 0)
            {
                XMLTransform t;
                foreach (XmlNode trans in transformMethods)
                {
                    // The transform receives this reference. Transforms that `Create` does not
                    // recognize come back null and are left out of the chain.
                    t = XMLTransform.Create(trans, this);
                    if (t != null)
                        listTransforms.Add(t);
                }
            }
            // A missing URI attribute means the referenced data lives outside the document, so no
            // digest is recomputed.
            if (uri == null)
            {
                internalType = Type.EXTERNAL_OBJECT;
                detached = true;
                return;
            }
            else
            {
                #region auxiliar document to compare
                XmlNode auxiliar;
                if (this.uri == "")
                {
                    // An empty URI normally means the whole document. When the root element is
                    // `AFIRMA`, it is treated like an external object instead.
                    auxiliar = XMLUtilities.getXmlDocument(node).SelectSingleNode(@"/*", reference.nsMgr);
                    if (auxiliar != null && auxiliar.LocalName == "AFIRMA")
                    {
                        // Special case Afirma: enveloped signature
                        internalType = Type.EXTERNAL_OBJECT;
                        detached = true;
                        return;
                    }
                }
                #endregion
                bool local = true;
                bool sign = false;
                // `uriOK` is the identifier extracted from the URI. `sign` set by this call sends
                // the reference down the external path without hashing.
                uriOK = XMLUtilities.GetIdFromLocalUri(uri, out local, out sign);
                if (sign)
                {
                    internalType = Type.EXTERNAL_OBJECT;
                    detached = true;
                    return;
                }
                XmlNodeList findNodes;
                // `xpointer(/)` or an empty identifier selects the whole owner document as the
                // start node.
                if (uriOK == "xpointer(/)" || uriOK == "")
                    startPointer = node.OwnerDocument;
                else
                {
                    // The id lookup is tried with the first XPath variant and falls back to the
                    // second; the first matching node wins.
                    findNodes = node.OwnerDocument.SelectNodes(XMLUtilities.getIdXPath(uriOK, false));
                    if (findNodes.Count == 0)
                        findNodes = node.OwnerDocument.SelectNodes(XMLUtilities.getIdXPath(uriOK, true));
                    if (findNodes.Count > 0)
                        startPointer = findNodes[0];
                }
                // An identifier that matches nothing leaves `internalType` `UNDEFINED` and
                // `status` `PENDING`.
                if (startPointer == null)
                    return;
                this.internalType = Type.SIGN_OBJECT;
                findNodes = startPointer.SelectNodes(XMLUtilities.CompletePath("."));
                XMLOutputTransform object2Hash = new XMLOutputTransform(findNodes);
                {
                    #region Checking prohibited nodes
                    XmlNode originalPointer;
                    NameSpacesUtil vxmlUtil;
                    // The target stays `SIGN_OBJECT` unless `XMLisAncestor` returns false for
                    // `reference.node` and `startPointer`. It also becomes `INTERNAL_OBJECT` when
                    // a node found through `getNodeInObject` fails the signature namespace check.
                    if (!XMLUtilities.XMLisAncestor(reference.node, startPointer))
                        this.internalType = Type.INTERNAL_OBJECT;
                    else
                    {
                        originalPointer = XMLUtilities.getNodeInObject(startPointer);
                        if (originalPointer != null)
                        {
                            vxmlUtil = reference.reference.nsUtil;
                            if (!vxmlUtil.checkInSignNS(originalPointer))
                            {
                                this.internalType = Type.INTERNAL_OBJECT;
                            }
                        }
                    }
                    #endregion
                }
                string lastCanon = null;
                if (listTransforms.Count > 0)
                {
                    // Canonicalization transforms are not applied where they appear in the chain;
                    // only the last one's URI is kept and applied at the end. For example,
                    // [enveloped, exc-c14n] runs the enveloped transform and then exclusive C14N.
                    // A Base64 transform marks the result as raw data.
                    foreach (XMLTransform t in listTransforms)
                    {
                        if(t.canonTransform != null)
                            lastCanon = t.canonTransform;
                        else
                        {
                            if(t is XMLBase64Transform)
                                isData = true;
                            object2Hash = t.getXmlTransform(object2Hash);
                        }
                    }
                }
                Digest comparison;
                if(lastCanon == null)
                {
                    // With no explicit canonicalization, binary output from the chain is hashed as
                    // is. Node output is canonicalized with inclusive C14N before hashing.
                    if (object2Hash.isBuffer())
                    {
                        data = object2Hash.getBuffer();
                        comparison = new Digest(digest.digestAlg);
                        comparison.updateBlock(data);
                    }
                    else
                    {
                        data = getLastCanonicalization(object2Hash.getNodeList(), local);
                        comparison = new Digest(digest.digestAlg);
                        comparison.updateBlock(data);
                    }
                }
                else
                {
                    data = getLastCanonicalization(object2Hash.getNodeList(), local, lastCanon);
                    comparison = new Digest(digest.digestAlg);
                    comparison.updateBlock(data);
                }
                // The recomputed digest is kept beside the stored one so both can be reported
                // after the comparison.
                digestCMP = comparison;
                bool status = digest.compare(comparison);
                this.status = status ? StatusCoincidence.MATCH : StatusCoincidence.FAILURE;
            }
        }

        /// <summary>
        /// Streams the canonical form straight into a digest of the same algorithm as the given
        /// digest, using inclusive C14N.
        /// </summary>
        Digest getLastCanonicalizationDigest(XmlNodeList xnl, bool discardComments, Digest digest)
        {
            Canonicalization xcanon = new Canonicalization(Canonicalization.canonType.XML_C14N_20010315);
            return xcanon.DoCanonicalizationDigest(xnl, digest.digestAlg);
        }
        /// <summary>
        /// Same as above, but uses the canonicalization named by the `lastCanon` URI.
        /// </summary>
        Digest getLastCanonicalizationDigest(XmlNodeList xnl, bool discardComments, Digest digest, string lastCanon)
        {
            Canonicalization xcanon = new Canonicalization(lastCanon);
            return xcanon.DoCanonicalizationDigest(xnl, digest.digestAlg);
        }
        /// <summary>
        /// Returns the inclusive C14N bytes of the node list.
        /// </summary>
        byte[] getLastCanonicalization(XmlNodeList xnl, bool discardComments)
        {
            Canonicalization xcanon = new Canonicalization(Canonicalization.canonType.XML_C14N_20010315);
            byte[] data;
            data = xcanon.DoCanonicalization(xnl);
            return data;
        }
        /// <summary>
        /// Returns the node list's canonical bytes for the algorithm named by the `lastCanon` URI;
        /// an unrecognized URI leaves the `Canonicalization` at `UNKNOWN`.
        /// </summary>
        byte[] getLastCanonicalization(XmlNodeList xnl, bool discardComments, string lastCanon)
        {
            Canonicalization xcanon = new Canonicalization(lastCanon);
            byte[] data;
            data = xcanon.DoCanonicalization(xnl);
            return data;
        }

        internal void Process()
        {
        }
        /// <summary>
        /// Returns the exact bytes that were hashed; this is null when no digest was recomputed.
        /// </summary>
        public byte[] getData()
        {
            return data;
        }

        public string getMimeType()
        {
            // Only references whose transform chain contains a Base64 transform report a MIME
            // type.
            if (isData)
                return "application/octet-stream";
            return null;
        }

        public string getFileName()
        {
            return null;
        }
        
        /// <summary>
        /// `PENDING` is the default and stays set whenever `Initialize` returns before comparing
        /// digests.
        /// </summary>
        public enum StatusCoincidence
        {
            PENDING,
            MATCH,
            FAILURE
        }
        /// <summary>
        /// `UNDEFINED` remains when the URI cannot be resolved to a start node.
        /// </summary>
        public enum Type
        {
            UNDEFINED,
            INTERNAL_OBJECT,
            EXTERNAL_OBJECT,
            SIGN_OBJECT
        }

        public SignatureObject reference;

        public XmlNode node;
        public string id;
        private string prefix;
        public string uri;
        public string uriOK;

        public Digest digest;
        public Digest digestCMP;
        public bool detached;
        /// <summary>
        /// Root of the referenced content: the owner document for whole-document references, or the
        /// first node matching the id.
        /// </summary>
        public XmlNode startPointer;

        public byte[] data;
        public bool isData;
        public StatusCoincidence status;
        public Type internalType;
    }
}
