/*
 * Turns the Transform elements of an XML signature Reference into objects and applies them in
 * turn. Create picks a subclass from the Algorithm URI and runs its Initialize. Each
 * getXmlTransform takes an XMLOutputTransform and returns a new one; XMLNodeList wraps the nodes a
 * filter keeps so they can travel as an XmlNodeList. Canonicalization entries leave the data
 * unchanged and only record their URI in canonTransform. An unknown algorithm or a failed
 * Initialize makes Create return null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using Org.Melrotor.MisaTo.API_verificacion.XAdES.MS;

namespace Org.Melrotor.MisaTo.API_verificacion.XAdES
{
    /// <summary>
    /// One Transform of a Reference. Canonicalizations only name their algorithm in
    /// canonTransform; the others change the node set or bytes in getXmlTransform.
    /// </summary>
    public class XMLTransform
    {
        public string canonTransform;
        protected XmlNode node;
        protected XMLReference reference;

        internal XMLTransform()
        {
        }

        /// <summary>
        /// The transform for the node's Algorithm; null for one not supported.
        /// </summary>
        public static XMLTransform Create(XmlNode node, XMLReference reference)
        {
            XmlAttribute alg = XMLUtilities.GetGenericAttribute(node, "Algorithm");
            // A Transform without an Algorithm attribute is rejected with null.
            if (alg == null) return null;
            XMLTransform t;
            switch (alg.Value)
            {
                // Inclusive and exclusive canonicalization, each with or without comments, all end
                // up as a plain XMLTransform holding the URI.
                case "http://www.w3.org/TR/2001/REC-xml-c14n-20010315":
                case "http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments":
                case "http://www.w3.org/2001/10/xml-exc-c14n#":
                case "http://www.w3.org/2001/10/xml-exc-c14n#WithComments":
                    t = new XMLTransform();
                    t.canonTransform = alg.Value;
                    break;
                case "http://www.w3.org/2000/09/xmldsig#enveloped-signature":
                    t = new XMLEnvelopedTransform();
                    break;
                case "http://www.w3.org/2000/09/xmldsig#base64":
                    t = new XMLBase64Transform();
                    break;
                case "http://www.w3.org/TR/1999/REC-xpath-19991116":
                    t = new XMLXPathTransform();
                    break;
                default:
                    return null;
            }
            // Initialize can refuse. An XPath transform with no XPath child, for example, makes
            // Create return null.
            return t.Initialize(node, reference) ? t : null;
        }

        /// <summary>
        /// The base version only stores the node and reference; it never fails.
        /// </summary>
        protected virtual bool Initialize(XmlNode node, XMLReference reference)
        {
            this.node = node;
            this.reference = reference;
            return true;
        }

        /// <summary>
        /// The base transform passes its input through unchanged, which is all canonicalization
        /// entries do here.
        /// </summary>
        public virtual XMLOutputTransform getXmlTransform(XMLOutputTransform xnl)
        {
            return xnl;
        }

        /// <summary>
        /// The top node of a node set: the first one in document order.
        /// </summary>
        protected XmlNode getNodeList(XmlNodeList xnl)
        {
            return xnl[0];
        }
    }

    /// <summary>
    /// Drops the signature element holding the reference, and all it contains.
    /// </summary>
    internal class XMLEnvelopedTransform : XMLTransform
    {
        public override XMLOutputTransform getXmlTransform(XMLOutputTransform xnl)
        {
            List<XmlNode> kept = new List<XmlNode>();
            foreach (XmlNode n in xnl.getNodeList())
            {
                // A node is dropped when reference.reference.node is its ancestor according to
                // XMLisAncestor; the kept nodes stay in their input order.
                if (!XMLUtilities.XMLisAncestor(reference.reference.node, n)) kept.Add(n);
            }
            return new XMLOutputTransform(new XMLNodeList(kept));
        }
    }

    /// <summary>
    /// Keeps the nodes for which the XPath expression is true; here() is the expression's node.
    /// </summary>
    public class XMLXPathTransform : XMLTransform
    {
        private XPathExpression expr;

        /// <summary>
        /// Builds an XPath filter from a given expression and namespace manager without going
        /// through Initialize. When the manager is an XmlDsigContext, here() is pointed at node
        /// first.
        /// </summary>
        public static XMLTransform Create(XmlNode node, XmlNamespaceManager mgr, string xpath)
        {
            XMLXPathTransform t = new XMLXPathTransform();
            t.node = node;
            if (mgr is XmlDsigContext) ((XmlDsigContext)mgr).here = node;
            t.compile(xpath, mgr);
            return t;
        }

        protected override bool Initialize(XmlNode node, XMLReference reference)
        {
            base.Initialize(node, reference);
            XmlNode xp = null;
            // Children are matched by local name only; if several are named XPath, the last one is
            // used.
            foreach (XmlNode c in node.ChildNodes)
            {
                if (c.LocalName == "XPath") xp = c;
            }
            if (xp == null) return false;
            // The XPath element itself becomes the node here() returns.
            XmlDsigContext ctx = new XmlDsigContext(new NameTable(), xp);
            // Prefixes declared in scope of the XPath element are registered so the expression can
            // use them; the xml prefix is excluded.
            foreach (KeyValuePair<string, string> ns in xp.CreateNavigator().GetNamespacesInScope(XmlNamespaceScope.ExcludeXml))
                ctx.AddNamespace(ns.Key, ns.Value);
            compile(xp.InnerText, ctx);
            return true;
        }

        private void compile(string xpath, XmlNamespaceManager mgr)
        {
            // Wrapping in boolean() makes each evaluation yield a bool: a node-set expression such
            // as "ancestor-or-self::x" becomes true when non-empty.
            expr = XPathExpression.Compile("boolean(" + xpath + ")");
            expr.SetContext(mgr);
        }

        public override XMLOutputTransform getXmlTransform(XMLOutputTransform xnl)
        {
            List<XmlNode> kept = new List<XmlNode>();
            foreach (XmlNode n in xnl.getNodeList())
            {
                // The expression is evaluated once per input node, with that node as context;
                // nodes yielding false are dropped.
                if ((bool)n.CreateNavigator().Evaluate(expr)) kept.Add(n);
            }
            return new XMLOutputTransform(new XMLNodeList(kept));
        }
    }

    /// <summary>
    /// What a transform gives: a node set or bytes.
    /// </summary>
    public class XMLOutputTransform
    {
        private XmlNodeList nodes;
        private byte[] buffer;

        public XMLOutputTransform(XmlNodeList nodes)
        {
            this.nodes = nodes;
        }

        public XMLOutputTransform(byte[] buffer)
        {
            this.buffer = buffer;
        }

        public XmlNodeList getNodeList()
        {
            return nodes;
        }

        /// <summary>
        /// A result holds either a node set or bytes, and the non-null buffer tells which.
        /// </summary>
        public bool isBuffer()
        {
            return buffer != null;
        }

        public byte[] getBuffer()
        {
            return buffer;
        }
    }

    internal class XMLNodeList : XmlNodeList
    {
        private List<XmlNode> list;

        public XMLNodeList(List<XmlNode> list)
        {
            this.list = list;
        }

        public override int Count
        {
            get { return list.Count; }
        }

        public override XmlNode Item(int index)
        {
            // An out-of-range index gives null instead of throwing, like the indexer of
            // XmlNodeList.
            return index >= 0 && index < list.Count ? list[index] : null;
        }

        public override IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
