using System;
using System.Collections.Generic;
using System.Xml;

namespace Org.Melrotor.MisaTo.API_verificacion.XAdES
{
    public static class XMLUtilities
    {
        private const string dsUri = "http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// The prefix the document gives a namespace URI, or null.
        /// </summary>
        public static string GetPrefix(List<NameSpacesUtil.nameSpaceInfo> nsList, string uri)
        {
            if (nsList == null) return null;
            foreach (NameSpacesUtil.nameSpaceInfo ns in nsList)
            {
                if (ns.URI == uri) return ns.name;
            }
            return null;
        }

        /// <summary>
        /// The reference of the list whose target is the node, or with ancestors set, contains it;
        /// null when none covers it.
        /// </summary>
        public static XMLReference GetReferenceForNode(XmlNode node, List<XMLReference> list, bool ancestors)
        {
            foreach (XMLReference r in list)
            {
                if (r.startPointer == null) continue;
                if (r.startPointer == node || (ancestors && XMLisAncestor(r.startPointer, node)))
                    return r;
            }
            return null;
        }

        public static XmlDocument getXmlDocument(XmlNode node)
        {
            return node is XmlDocument ? (XmlDocument)node : node.OwnerDocument;
        }

        public static string CompletePath(string path)
        {
            return CompletePath(path, true);
        }

        /// <summary>
        /// XPath of a node with all its descendants, attributes and namespace nodes; without
        /// comments unless withComments.
        /// </summary>
        public static string CompletePath(string path, bool withComments)
        {
            string nodes = path + "/descendant-or-self::node()" + (withComments ? "" : "[not(self::comment())]");
            return "(" + nodes + " | " + path + "/descendant-or-self::*/@* | " + path + "/descendant-or-self::*/namespace::*)";
        }

        public static XmlAttribute GetGenericAttribute(XmlNode node, string name)
        {
            return GetGenericAttribute(node, name, true);
        }

        public static XmlAttribute GetGenericAttribute(XmlNode node, string name, bool ignoreCase)
        {
            if (node.Attributes == null) return null;
            foreach (XmlAttribute a in node.Attributes)
            {
                if (string.Equals(a.LocalName, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                    return a;
            }
            return null;
        }

        public static string GetIdFromLocalUri(string uri)
        {
            bool local, sign;
            return GetIdFromLocalUri(uri, out local, out sign);
        }

        /// <summary>
        /// The id a same-document URI ("", "#id", "#xpointer(id('id'))", "#xpointer(/)") names.
        /// Any other URI points out of the document: sign is set and the URI is returned as is.
        /// </summary>
        public static string GetIdFromLocalUri(string uri, out bool local, out bool sign)
        {
            local = uri == "" || uri.StartsWith("#");
            sign = !local;
            if (!local) return uri;
            string id = uri.TrimStart('#');
            if (id.StartsWith("xpointer(id(") && id.EndsWith("))"))
                id = id.Substring(12, id.Length - 14).Trim('\'', '"');
            return id;
        }

        public static XmlNode getNode4Uri(string uri, XmlDocument doc)
        {
            string id = GetIdFromLocalUri(uri);
            XmlNodeList l = doc.SelectNodes(getIdXPath(id, false));
            if (l.Count == 0) l = doc.SelectNodes(getIdXPath(id, true));
            return l.Count > 0 ? l[0] : null;
        }

        public static bool CompareArray(byte[] a, byte[] b)
        {
            if (a == null || b == null || a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i]) return false;
            return true;
        }

        public static XmlAttribute GetIDAttribute(XmlNode node)
        {
            return GetGenericAttribute(node, "Id");
        }

        /// <summary>
        /// XPath of the element with that Id attribute; the alternate form matches any attribute
        /// named Id in any case or namespace (wsu:Id).
        /// </summary>
        public static string getIdXPath(string id, bool alternate)
        {
            if (!alternate) return "//*[@Id='" + id + "']";
            return "//*[@*[translate(local-name(), 'ID', 'id')='id']='" + id + "']";
        }

        /// <summary>
        /// Whether ancestor is node or contains it.
        /// </summary>
        public static bool XMLisAncestor(XmlNode ancestor, XmlNode node)
        {
            XmlNode n = node;
            while (n != null)
            {
                if (n == ancestor) return true;
                n = n is XmlAttribute ? ((XmlAttribute)n).OwnerElement : n.ParentNode;
            }
            return false;
        }

        /// <summary>
        /// The content node, directly under a ds:Object, that holds the node; null outside any
        /// Object.
        /// </summary>
        public static XmlNode getNodeInObject(XmlNode node)
        {
            if (isObject(node)) return node.FirstChild;
            XmlNode n = node;
            while (n != null && n.ParentNode != null)
            {
                if (isObject(n.ParentNode)) return n;
                n = n is XmlAttribute ? ((XmlAttribute)n).OwnerElement : n.ParentNode;
            }
            return null;
        }

        private static bool isObject(XmlNode n)
        {
            return n.NodeType == XmlNodeType.Element && n.LocalName == "Object" && n.NamespaceURI == dsUri;
        }
    }
}
