/*
 * Decodes base64 content during verification: the text of one node, picked by the base class from
 * the previous transform's node list, becomes a byte output.
 */
using System;
using System.Xml;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;

namespace Org.Melrotor.MisaTo.API_verificacion.XAdES {
	internal class XMLBase64Transform : XMLTransform {		
		
		internal XMLBase64Transform() {
		}
		
		protected override bool Initialize(XmlNode node, XMLReference reference) {
			base.Initialize(node, reference);
			return true;
		}

		public override XMLOutputTransform getXmlTransform(XMLOutputTransform xnl) {
			XmlNode node;
			if (xnl == null) return null;
			// Null input yields null, and an empty node list passes through unchanged.
			if (xnl.getNodeList().Count == 0) return xnl;
			node = getNodeList(xnl.getNodeList());

			return new XMLOutputTransform(Convert.FromBase64String(node.InnerText));					
		}

	}
}
