/*
 * Lets XPath transforms of XML signatures resolve namespace prefixes and the here() function.
 * XMLXPathTransform builds one context per XPath element, registers that element's in-scope
 * namespaces on it, and compiles the expression against it. When the expression is evaluated,
 * here() returns a node set holding only the node stored in the here field.
 */
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Org.Melrotor.MisaTo.API_verificacion.XAdES.MS
{
    /// <summary>
    /// Namespace context for XML signature XPath expressions; adds the here() function, which
    /// gives the node bearing the expression.
    /// </summary>
    public class XmlDsigContext : XsltContext
    {
        /// <summary>
        /// Public so that XMLXPathTransform.Create can point it at another node after construction;
        /// the constructor stores null for a value that is not an XmlNode.
        /// </summary>
        public XmlNode here;

        public XmlDsigContext(NameTable table, object here) : base(table)
        {
            this.here = here as XmlNode;
        }

        /// <summary>
        /// Whitespace nodes are kept, in line with XAdES loading its documents with
        /// PreserveWhitespace set.
        /// </summary>
        public override bool Whitespace
        {
            get { return true; }
        }

        public override bool PreserveWhitespace(XPathNavigator node)
        {
            return true;
        }

        public override int CompareDocument(string baseUri, string nextbaseUri)
        {
            return string.CompareOrdinal(baseUri, nextbaseUri);
        }

        public override IXsltContextFunction ResolveFunction(string prefix, string name, XPathResultType[] argTypes)
        {
            // Only an unprefixed here is resolved; any other function name, and every variable
            // below, resolves to null.
            return (prefix == "" && name == "here") ? new HereFunction(this) : null;
        }

        public override IXsltContextVariable ResolveVariable(string prefix, string name)
        {
            return null;
        }

        private class HereFunction : IXsltContextFunction
        {
            private XmlDsigContext ctx;

            public HereFunction(XmlDsigContext ctx)
            {
                this.ctx = ctx;
            }

            public int Minargs { get { return 0; } }
            public int Maxargs { get { return 0; } }
            public XPathResultType ReturnType { get { return XPathResultType.NodeSet; } }
            public XPathResultType[] ArgTypes { get { return new XPathResultType[0]; } }

            public object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
            {
                // Select(".") on the node's own navigator yields an iterator over just that node,
                // matching the declared NodeSet return type.
                return ctx.here.CreateNavigator().Select(".");
            }
        }
    }
}
