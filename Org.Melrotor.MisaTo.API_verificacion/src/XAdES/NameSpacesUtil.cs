using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;

namespace Org.Melrotor.MisaTo.API_verificacion.XAdES {
	/// <summary>
	/// Finds the namespace declarations of a signed document, registers them with a namespace
	/// manager and sorts the recognised ones by kind.
	/// </summary>
	public class NameSpacesUtil
	{
		public const string wsseUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
		

		public class nameSpaceInfo {
			public string path = null;
			public string  URI = null;
			public string name = null;
			public XmlAttribute reference = null;
			
			public nameSpaceInfo() {
				
			}
			
			public nameSpaceInfo(string path, string URL, string name, XmlAttribute reference) {
				this.path = path;
				this.URI = URL;
				this.name = name;
				this.reference = reference;
			}
			
		}
		/// <summary>
		/// Stores a list of Namespaces relative to the signature.
		/// </summary>
		public List<nameSpaceInfo> signatureNS = new List<nameSpaceInfo>();
		public List<nameSpaceInfo> extensionNS = new List<nameSpaceInfo>();
		public List<nameSpaceInfo> oasisNS = new List<nameSpaceInfo>();
		public List<nameSpaceInfo> wsseNS = new List<nameSpaceInfo>();
		
		/// <summary>
		/// Maps each recognised namespace URI to its kind; filled once by the static constructor
		/// and only read afterwards.
		/// </summary>
		private static Dictionary<string, NSDef> validURIs;
		public enum NSType {
			XMLDSig=1, XAdES=2, Oasis=3, WSSE=4
		}
		public struct NSDef {
			public NSType nsType;
		}
		static NameSpacesUtil() {
			Dictionary<string, NSDef> tmp = new Dictionary<string, NSDef>();
			NSDef value = new NSDef();
			value.nsType = NSType.XMLDSig;
			tmp.Add("http://www.w3.org/2000/09/xmldsig#", value);
			NSDef value2 = new NSDef();
			value2.nsType = NSType.XAdES;
			tmp.Add("http://uri.etsi.org/01903/v1.3.2#", value2);
			NSDef value3 = new NSDef();
			value3.nsType = NSType.Oasis;
			tmp.Add("urn:oasis:names:tc:dss:1.0:core:schema", value3);
			NSDef value4 = new NSDef();
			value4.nsType = NSType.WSSE;
			tmp.Add(wsseUri, value4);
			validURIs = tmp;
		}
		/// <summary>
		/// An empty or repeated prefix gets the name "xs_ns_virtual_" plus a counter, so the second
		/// and third such declarations become xs_ns_virtual_0 and xs_ns_virtual_1 and each URI can
		/// be reached in XPath.
		/// </summary>
		public void AddDsNameSpaces(XmlNamespaceManager nsMgr, List<nameSpaceInfo> nsList) {
			cleanNameSpaces();
			int nullSpaces = 0;
			List<string> prefixList = new List<string>();
			foreach(nameSpaceInfo ns in nsList) {
				// Checking the prefix against the list first keeps AddNamespace from overwriting
				// an earlier mapping for the same prefix.
				if (!prefixList.Contains(ns.name) && ns.name != "") {
					nsMgr.AddNamespace(ns.name, ns.URI);
					prefixList.Add(ns.name);
				} else {
					//cambiamos la url del namespace.
					string newNS = "xs_ns_virtual_" + nullSpaces;
					nullSpaces++;
					// The renamed prefix is written back into the caller's list entry, so the
					// caller sees the new name.
					ns.name = newNS;
					nsMgr.AddNamespace(ns.name, ns.URI);
				}
				// Only URIs in validURIs are sorted; any other declaration stays registered in
				// nsMgr but goes into no list.
				if (isValidDSNameSpaceURI(ns.URI)) {
					//anadimos a la lista los ns validos.
					updateNameSpaces(ns);
				}
			}
		}

		/// <summary>
		/// Empties the lists before a new sort so earlier results are not kept; wsseNS is not
		/// cleared here.
		/// </summary>
		private void cleanNameSpaces() {
			signatureNS.Clear();
			extensionNS.Clear();
			oasisNS.Clear();
		}
		/// <summary>
		/// Reclasifica el nameSpace como de firma o extension (DS o XADES)
		/// </summary>
		/// <param name="ns">El nameSpace a reclasificar</param>
		private void updateNameSpaces(nameSpaceInfo ns) {
			if (validURIs.ContainsKey(ns.URI)) {
				NSDef value = validURIs[ns.URI];
				switch(value.nsType) {
					case NSType.XMLDSig: 
						signatureNS.Add(ns);
						break;
					case NSType.XAdES: 
						extensionNS.Add(ns);
						break;
					case NSType.Oasis: 
						oasisNS.Add(ns);
						break;
					case NSType.WSSE:
						wsseNS.Add(ns);
						break;
				}
			}
		}
		/// <summary>
		/// Checks if the URI of the namespace (e.g.: xmlns:ds="nsUrimyURI") is valid XAdES NSSpace
		/// </summary>
		/// <returns><code>true</code> if the NS is valid, <code>false</code> in any other case.</returns>
		/// <param name="p">The namespace URI</param>
		private bool isValidDSNameSpaceURI(string p) {
			if (validURIs.ContainsKey(p)) { 
				return true;
			}
			return false;
		}
		/// <summary>
		/// Busca los namespaces en un determinado xml.
		/// </summary>
		/// <param name="node">El nodo actual</param>
		/// <param name="path">El path al nodo actual</param>
		/// <param name="ns">Los NS ya encontrados</param>
		private void searchNSRecursive(XmlNode node, string path, List<nameSpaceInfo> ns) {
			if (node.NodeType == XmlNodeType.Element) {
				foreach(XmlAttribute attr in node.Attributes) {
					// Matches both prefixed declarations (xmlns:ds) and the default one (xmlns),
					// which is stored with an empty name.
					if (attr.Prefix == "xmlns" || (attr.Prefix.Equals("")&& attr.LocalName == "xmlns")) {
						ns.Add(new nameSpaceInfo(path+"/"+node.Name, attr.Value, (attr.LocalName == "xmlns") ? "" : attr.LocalName, attr));
					}
				}
			}
			if (node.NodeType == XmlNodeType.Element) {
				// The path is extended only after the node's own declarations are recorded, so
				// each entry holds the path of its declaring element.
				path = path + "/" + node.Name;
			}
			foreach(XmlNode child in node.ChildNodes) {
					if (!(child.NodeType == XmlNodeType.Attribute && node.NodeType == XmlNodeType.Element)) {
						searchNSRecursive(child, path, ns);
					}
				}
		}
		/// <summary>
		/// Busca los namespaces en un nodo Firmado
		/// </summary>
		/// <returns>Una lista de namespaces encontrados en el nodo Firmado</returns>
		/// <param name="contentXML">Content xML.</param>
		public List<nameSpaceInfo> searchNameSpaces(XmlDocument contentXML) {
			XmlNode item = contentXML.DocumentElement;
			List<nameSpaceInfo> ns = new List<nameSpaceInfo>();
			searchNSRecursive(item, "", ns);
			return ns;
		}
		
		/// <summary>
		/// Returns true only when the node's namespace URI is one of the recognised ones; null
		/// gives false.
		/// </summary>
		internal bool checkInSignNS(XmlNode nodeInObject) {
			if (nodeInObject == null) {
				return false;
			}
			if (validURIs.ContainsKey(nodeInObject.NamespaceURI)) {
				return true;
			}
			return false;
		}
	}
}
