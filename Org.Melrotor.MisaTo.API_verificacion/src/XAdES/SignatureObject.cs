namespace Org.Melrotor.MisaTo.API_verificacion.XAdES {
	using System;
	using System.Security.Cryptography;
	using System.Xml;
	using System.Xml.XPath;
	using Org.BouncyCastle.Asn1;
	using Org.BouncyCastle.Asn1.Tsp;
	using Org.BouncyCastle.Asn1.X509;
	using Org.BouncyCastle.Asn1.Esf;
	using Org.BouncyCastle.Crypto;
	using Org.BouncyCastle.Crypto.Parameters;
	using Org.BouncyCastle.Cms;
	using Org.BouncyCastle.X509;
	using Org.BouncyCastle.Security;
	using Org.BouncyCastle.Utilities;
	using System.Collections.Generic;
	using Org.Melrotor.MisaTo.API_verificacion.Common;
	using Org.BouncyCastle.Crypto.Digests;
	
	using static Org.Melrotor.MisaTo.API_verificacion.XAdES.NameSpacesUtil;
	using Org.Melrotor.MisaTo.API_verificacion.XAdES.SpecialCases;
	using System.Windows.Forms;
	using Org.Melrotor.MisaTo.MelrotorCrypto;
	using Org.Melrotor.MisaTo.API_verificacion.CAdES;
	using Org.Melrotor.MisaTo.API_verificacion.MelrotorCryptoExp.Delegates;
	using Org.Melrotor.MisaTo.API_verificacion.Interfaces;
	using System.Linq;
	
	/// <summary>
	/// Wraps one XML Signature element and exposes it through ICms so the verifier can treat it
	/// like a CMS signature; Process must run first, or the lists and match data stay empty.
	/// </summary>
	public class SignatureObject : ICms {
		internal XAdES reference;		
		
		internal string myPrefix;  // main prefix of the file
				
		//Type of signature
		public bool isTs = false;
		// SignatureParts
		private XmlNode SignedInfo;
		private XmlNode SignatureValue;
		private XmlNode KeyInfo;
		private XmlNode XAdESSignedProperties;
		private XmlNode XAdESUnsignedProperties;
		
		//manejador de firmas
		private XMLSigner signer;
		
		// semi private values
		internal XmlNode node;
		internal XmlNamespaceManager nsMgr;		
		private XAdESSigner xmlSigner;
		private Digest XAdESCertDigest;
		public DateTime? SigninTimeDateTime;
		
		// Different errors on other parts of the signature
		private bool otherIntegrityFailures = false;
				
		// internal variable information
		private typeSignature type = typeSignature.XmlDSig;
		
		//prueba de canonicalizacion
		private Canonicalization canon = null;
		private SignatureMethod sig = null;
		private bool signatureOK = false;
		private List<ICmsSigner> signers = new List<ICmsSigner>();
		private List<FileDigestReference> externalFileReferences = new List<FileDigestReference>();
		private List<X509Certificate> certificates = new List<X509Certificate>();
		List<nameSpaceInfo> origNsList;
		
		// Special Cases list
		public List<XMLSpecialCase> specialCases = new List<XMLSpecialCase>();
		
		// XML References
		private List<XMLReference> references = new List<XMLReference>();  // total
		private List<XMLReference> outReferences = new List<XMLReference>();  // external
		private List<XMLReference> otherReferences = new List<XMLReference>();  // whatever
		private List<XMLReference> internalSigned = new List<XMLReference>();  // internally signed objects
		
		/// <summary>
		/// The constructor only stores state; nothing is read from the node until Process is
		/// called.
		/// </summary>
		public SignatureObject(XAdES reference, XmlNode node, XmlNamespaceManager nsMgr, string prefix, List<nameSpaceInfo> nsList) {
			this.reference = reference;
			this.origNsList = nsList;
			if (prefix != null) {
				// Firma en mensaje SOAP que se inserta en un tag <ds:Signature>
				myPrefix = prefix;
			} else {
				// algoritmo de asignacion
				myPrefix = XMLUtilities.GetPrefix(nsList, node.NamespaceURI);
				// The namespace list may not declare this node's namespace; then the node's own
				// prefix is used as it appears in the document.
				if (myPrefix == null) {
					// por probabilidad
					myPrefix = node.Prefix;
				}
			}
			// The prefix is stored with its trailing colon so every XPath can be built as myPrefix
			// + "Name"; an empty prefix stays empty so unprefixed names are queried.
			myPrefix = (myPrefix != "" ? myPrefix + ":" : "");
			this.node = node;
			this.nsMgr = nsMgr;
		}
		
		// Procesa el nodo de la firma y extrae toda su informacion.
		public bool Process() {
			try {
				// The type starts as plain XmlDSig and is only raised to XAdES, OASIS, AFirma or
				// EcoFirma by the detection steps that follow, so the last matching step decides
				// the format.
				this.type = typeSignature.XmlDSig;
				XmlNodeList nList = node.SelectNodes("./" + myPrefix + "SignedInfo", this.nsMgr);
				if (nList != null && nList.Count > 0) {
					SignedInfo = nList[0];
				}
				nList = node.SelectNodes("./" + myPrefix + "SignatureValue", this.nsMgr);
				if (nList != null && nList.Count > 0) {
					SignatureValue = nList[0];
				}
				nList = node.SelectNodes("./" + myPrefix + "KeyInfo", this.nsMgr);
				if (nList != null && nList.Count > 0) {
					KeyInfo = nList[0];
				}
				// Empiezo a procesar las referencias
				if (SignedInfo == null || SignatureValue == null || KeyInfo == null) {
					// SignedInfo, SignatureValue and KeyInfo are all required; without any one of
					// them nothing else is read and the signature is reported as not processed.
					return false;
				}

				this.signer = new XMLSigner();
				this.xmlSigner = new XAdESSigner(this);
				
				// Carga las referencias no complejas. Deteccion de contenido firmado
				this.GetObjectReference();
	
				// Esta funcion detecta la inclusion de objetos complejos dentro de la parte Object.
				// Permite detectar un objeto XAdES
				this.GetXAdESInfo();
				// Detecto si existe TimeStamps en objectos internos
				this.GetTSInfo();
				// Get Special Info
				this.GetSpecialInfo();
				
				// Prepara los datos de la clave publica. Obtiene los certificados de la propia firma
				if (!this.preparePublicKey()) {
					return false;
				}
				// Runs after preparePublicKey, so the signer object gets the certificate chosen by
				// the CertDigest or key comparison plus every certificate collected from KeyInfo
				// and CertificateValues.
				this.xmlSigner.updateCertificate(signer.cert, certificates);
				// Comprueba la integridad de la parte interna firmada
				this.CheckSignedInfoIntegrity();

				// Add signer data
				signers.Add(xmlSigner);

				// Metodo que actualiza la mayoria de la informacion para el resultado
				this.UpdateInformation();
				
			} catch (Exception) {
				// Error en la obtencion de los datos
				type = typeSignature.Unknown;
				// Any exception during processing marks the signature as Unknown and reports
				// failure rather than propagating.
				return false;
			}
			return true;
		}

		// deteccion complementaria de TimeStamp en la parte interna
		private void GetTSInfo() {
			try {
				// This prefix is computed but the XPaths below use only oasisPrefix2.
				string oasisPrefix = "";
				if (reference.nsUtil.extensionNS.Count > 0) {
					oasisPrefix = reference.nsUtil.extensionNS[0].name + ":";
					if (oasisPrefix == ":") {
						oasisPrefix = "";
					}
				}
				string oasisPrefix2 = "";
				if (reference.nsUtil.oasisNS.Count > 0) {
					oasisPrefix2 = reference.nsUtil.oasisNS[0].name + ":";
					if (oasisPrefix2 == ":") {
						oasisPrefix2 = "";
					}
				}

				XmlNode TSnode = node.SelectSingleNode("./" + myPrefix + "Object/" + oasisPrefix2 + "TstInfo", this.nsMgr);
				if (TSnode != null) {
					// The Object holding TstInfo is added to otherReferences so its digest status
					// counts in the attribute match.
					XMLUtilities.GetReferenceForNode(TSnode.ParentNode, otherReferences, true);
					XmlNode timeObject = TSnode.SelectSingleNode("./" + oasisPrefix2 + "CreationTime", this.nsMgr);
					if (timeObject != null) {
						string strTime = timeObject.InnerText.Trim(new char[]{' ', '\t', '\n', '\r'});
						DateTime? dTime = null;
						try {
							// Formato de fecha YYYY-MM-DDThh:mm:ssZ o YYYY-MM-DDThh:mm:ss+-hh:mm
							// Se devolvera en UTC
							dTime = XmlConvert.ToDateTime(strTime, XmlDateTimeSerializationMode.RoundtripKind);
						} catch {}
						if (dTime.HasValue) {
							this.SigninTimeDateTime = dTime;
							isTs = true;
							type = typeSignature.OASIS;
						}
					}
				}
			} catch (Exception e) {
				MessageBox.Show(e.Message);
			}
		}
		
		// deteccion complementaria de los casos especiales y firmas complejas
		// Special cases parse
		private void GetSpecialInfo() {
			XMLSpecialCase sCase = null;
			XmlNode godNode = XMLUtilities.getXmlDocument(node).SelectSingleNode("/*", nsMgr);	// root
			if (godNode != null) {
				if (godNode.LocalName == "AFIRMA") {
					// Procesado para caso especial @FIRMA
					type = typeSignature.AFirma;
					AFirmaCase aCase = new AFirmaCase();
					// Extraccion del data
					XmlNode content = godNode.SelectSingleNode("./CONTENT", nsMgr);
					if (content != null && content.LocalName == "CONTENT") {
						byte[] data;
						try {
							data = Convert.FromBase64String(content.InnerText);
						} catch {
							// No es base64...
							return;
						}
						XmlNode mimeNode = content.SelectSingleNode("./@MimeType", nsMgr);
						if (mimeNode != null) {
							aCase.mimeType = mimeNode.Value;
						}
						aCase.isAttachedContent = true;
						// Check if a HASH
						if (aCase.mimeType.ToLower().Substring(0, 5) == "hash/") {
							// In hash
							XmlNode hashNode = content.SelectSingleNode("./@hashAlgorithm", nsMgr);
							if (hashNode != null) {
								// ES HASH
								aCase.isAttachedContent = false;
								// HASH
								XMLDigest hash = new XMLDigest(hashNode.Value, content.InnerText);
								DigestAlgorithm alg = new DigestAlgorithm(hash.algorithm);
								Digest origReference = Digest.FromPrecalculatedData(alg, data);
								// Check hash lenght
								if (origReference.getHash().Length == data.Length) {
									aCase.lfdr = new List<FileDigestReference>();
									// ok
									FileDigestReference fdr = new FileDigestReference(this.reference.reference.reference.filePath);
									fdr.addDigest(origReference, aCase);
									aCase.lfdr.Add(fdr);
								} else {
									aCase.integrity = false;
								}
							} else {
								aCase.integrity = false;
							}
						}

						XmlNode documentData = godNode.SelectSingleNode("./DOCUMENTO", nsMgr);
						// Twenty bytes is the SHA-1 output size; only then is an embedded
						// DOCUMENTO taken as the signed content and checked against that hash.
						if (documentData != null && data.Length == 20) {
							// Caso especial: la firma interna incluye el PDF y se ha firmado un contenido SHA1...
							aCase.isJCyl = true;
							byte[] internalData = Convert.FromBase64String(documentData.InnerText);
							// El hash de internalData deberia SER igual a data
							Digest calculatedDigest = Digest.CreateDigest("SHA-1");
							calculatedDigest.updateBlock(internalData);
							Digest precalculated = Digest.FromPrecalculatedData(calculatedDigest.digestAlg, data);
							if (!precalculated.compare(calculatedDigest)) {
								// No coincide el hash enviado con la parte interna incluida en la firma
								aCase.integrity = false;
							}
							// Si la firma interna incluye el documento se sobreescribe la digestData, mimeType y definitivamente se indica el bug
							data = internalData;
							aCase.data = data;
							aCase.mimeType = "application/pdf";
						}

						// Si JCyl detecta el oid de otro modo y no deja meter bien los datos
						if (!aCase.isJCyl) {
							aCase.data = data;
						}
					}
					sCase = aCase;
				} else if (godNode.LocalName == "documento") {
					XmlNodeList aList = godNode.SelectNodes("./parts");
					List<EcoFirmaCase> efcList = new List<EcoFirmaCase>();
					if (aList != null) {
						foreach (XmlNode axNode in aList) {
							if (axNode.LocalName == "parts" && axNode.NodeType == XmlNodeType.Element) {
								// Lista de partes internas. Permite guardar multiples. 
								EcoFirmaCase efc = new EcoFirmaCase();
								// A part counts only if a reference covers it; parts without one
								// are skipped.
								XMLReference one = XMLUtilities.GetReferenceForNode(axNode, internalSigned, true); // comprueba la integridad interna de la parte
								if (one != null) {
									efc.integrity = true;
									try {
										XmlNode fileNode = axNode.SelectSingleNode("./@FileName", nsMgr);
										if (fileNode != null) {
											efc.nameFound = fileNode.Value;
										}
										efc.data = Convert.FromBase64String(axNode.InnerText);
										type = typeSignature.EcoFirma;
										efcList.Add(efc);
									} catch {}
								}
							}
						}
						if (efcList.Count > 0) {
							foreach (EcoFirmaCase afg in efcList) {
								specialCases.Add(afg);
							}
						}
					}
				}
			}
			if (sCase != null) {
				// Called when the external file digest has been compared; it writes the result
				// into the special case and into this signer's match data.
				Proc<FileDigestReference, BaseDigest, Object, Boolean, BaseDigest> callback2 =
					(fdr, ncms, reference, isOk, cmsCompare) => {
						XMLSpecialCase xscase = (XMLSpecialCase) reference;
						try {
							xscase.integrity = isOk;
							this.xmlSigner.getMatch().matchData = isOk;
							this.xmlSigner.getMatch().dataDigestCMP = cmsCompare;
							if (isOk) {
								// sCase.reference is set below before the callback can run, so it
								// points at this object.
								sCase.reference.xmlSigner.getXmlMatch().externalFoundObjects++;
							}
						} catch {}
						return;
					};
				if (sCase.lfdr != null) {
					foreach (FileDigestReference lfdr in sCase.lfdr) {
						lfdr.callback = callback2;
					}
				}
				sCase.reference = this;
				specialCases.Add(sCase);
			}
		}

		// Obtiene la informacion XAdES del firmante.
		private void GetXAdESInfo() {
			try {
				string oasisPrefix = "";
				if (reference.nsUtil.extensionNS.Count > 0) {
					oasisPrefix = reference.nsUtil.extensionNS[0].name + ":";
					if (oasisPrefix == ":") {
						oasisPrefix = "";
					}
				}
				// XAdES object parse:
				XmlNodeList nodeList = node.SelectNodes("./" + myPrefix + "Object/" + oasisPrefix + "QualifyingProperties/" + oasisPrefix + "SignedProperties", this.nsMgr);
				XAdESSignedProperties = null;
				if (nodeList != null && nodeList.Count > 0) {
					bool found = false;
					foreach (XmlNode snode in nodeList) {
						foreach (XMLReference r in references) {
							// Only a SignedProperties element that is itself the target of a
							// SignedInfo reference is accepted; an unreferenced one would not be
							// covered by the signature.
							if (snode == r.startPointer) {
								XAdESSignedProperties = snode;
								this.type = typeSignature.XAdES;
								found = true;
								break;
							}
						}
						if (found) {
							break;
						}
					}
				}
				if (XAdESSignedProperties != null) {
					// La firma ha incluido una parte XAdES. Carga de la informacion
					nodeList = XAdESSignedProperties.SelectNodes("./" + oasisPrefix + "SignedSignatureProperties", this.nsMgr);
					if (nodeList != null && nodeList.Count > 0) {
						XmlNode singedSP = nodeList[0];
						nodeList = singedSP.SelectNodes("./" + oasisPrefix + "SigningTime", this.nsMgr);
						if (nodeList != null && nodeList.Count > 0) {
							// Extraccion de la fecha
							XmlNode signingTime = nodeList[0];
							try {
								string strTime = signingTime.InnerText.Trim(new char[]{' ', '\t', '\n', '\r'});
								// Formato de fecha YYYY-MM-DDThh:mm:ssZ o YYYY-MM-DDThh:mm:ss+-hh:mm
								// Se devolvera en UTC
								this.SigninTimeDateTime = XmlConvert.ToDateTime(strTime, XmlDateTimeSerializationMode.RoundtripKind);
							} catch (Exception) {}
						}
						nodeList = singedSP.SelectNodes("./" + oasisPrefix + "SigningCertificate/" + oasisPrefix + "Cert", this.nsMgr);
						if (nodeList != null && nodeList.Count > 0) {
							XmlNode cert = nodeList[0];
							nodeList =  cert.SelectNodes("./" + oasisPrefix + "CertDigest", this.nsMgr);
							if (nodeList != null && nodeList.Count > 0) {
								XmlNode certDigest = nodeList[0];
								string algorithm = null;
								string digestValue = null;
								// DigestMethod and DigestValue inside CertDigest use the
								// signature's own prefix, not the XAdES one.
								nodeList = certDigest.SelectNodes("./" + myPrefix + "DigestMethod/@Algorithm", this.nsMgr);
								if (nodeList != null && nodeList.Count > 0) {
									// Get algorithm
									algorithm = nodeList[0].Value;
								}
								nodeList = certDigest.SelectNodes("./" + myPrefix + "DigestValue", this.nsMgr);
								if (nodeList != null && nodeList.Count > 0) {
									digestValue = nodeList[0].InnerText;
								}
								if (digestValue != null) {
									// Creo los valores de hash para el certificado
									try {
										// A bad algorithm or value leaves XAdESCertDigest null,
										// and preparePublicKey then falls back to choosing the
										// certificate without a digest.
										XAdESCertDigest = XMLDigest.createDigest(algorithm, digestValue);
									} catch {}
								}
							}
						}
					}
					// Extraigo posible sello de tiempo XAdES
					nodeList = node.SelectNodes("./" + myPrefix + "Object/" + oasisPrefix + "QualifyingProperties/" + oasisPrefix + "UnsignedProperties", this.nsMgr);
					XAdESUnsignedProperties = null;
					if (nodeList != null && nodeList.Count > 0) {
						XAdESUnsignedProperties = nodeList[0];
						nodeList = XAdESUnsignedProperties.SelectNodes("./" + oasisPrefix + "UnsignedSignatureProperties/" + oasisPrefix + "SignatureTimeStamp", this.nsMgr);
						if (nodeList != null && nodeList.Count > 0) {
							// Extraccion de TimeInfo
							XmlNode TSNode = nodeList[0];
							string algorithm = null;
							try {
								nodeList = TSNode.SelectNodes("./" + myPrefix + "CanonicalizationMethod/@Algorithm", this.nsMgr);
								if (nodeList != null && nodeList.Count > 0) {
									// Extraccion del algoritmo de cannonicalizacion
									algorithm = nodeList[0].Value;
								}
							} catch {}
							nodeList = TSNode.SelectNodes("./" + oasisPrefix + "EncapsulatedTimeStamp", this.nsMgr);
							if (nodeList != null && nodeList.Count > 0) {
								// Nodo interno: todas sus concatenaciones son TimeStamp
								byte[] tdata = Convert.FromBase64String(nodeList[0].InnerText);
								// Transfrmo el dato en Data TimeStamp
								try {
									CmsSignedData cmsSdata = new CmsSignedData(tdata);
									Canonicalization canonAlg;
									if (algorithm != null) {
										canonAlg = new Canonicalization(algorithm);
									} else {
										// Without an explicit CanonicalizationMethod the timestamp
										// is checked over inclusive C14N of SignatureValue, the
										// XAdES default.
										canonAlg = new Canonicalization(Canonicalization.canonType.XML_C14N_20010315);
									}
									byte[] canonData = canonAlg.DoCanonicalization(SignatureValue.SelectNodes(XMLUtilities.CompletePath(".")));
									// The timestamp is wrapped as its own CMS whose stamped data
									// is the canonicalised SignatureValue, so it covers the
									// signature value, not the document.
									Cms cms = new Cms(cmsSdata, this.reference.reference,(ICms) this, new TimeStampedDataReference(canonData));
									this.xmlSigner.ts = cms;
								} catch {}
							}
						}
						// Obtencion de certificados de las entidades de validacion
						try {
							nodeList = XAdESUnsignedProperties.SelectNodes("./" + oasisPrefix + "UnsignedSignatureProperties/" + oasisPrefix + "CertificateValues/" + oasisPrefix + "EncapsulatedX509Certificate", this.nsMgr);
							if (nodeList != null && nodeList.Count > 0) {
								X509CertificateParser certParser = new X509CertificateParser();
								foreach (XmlNode cnode in nodeList) {
									// One bad certificate aborts the loop, and those already added
									// stay in the list.
									certificates.Add(certParser.ReadCertificate(Convert.FromBase64String(cnode.InnerText)));
								}
							}
						} catch {}
					}
				}
			} catch (Exception e) {
				MessageBox.Show(e.Message);
			}
		}

		// Procesa el seleccion de los nodos si puede y lo procesa correctamente
		private XmlNodeList tryEnvelope(string xpath) {
			XPathExpression expr = XPathExpression.Compile(xpath);
			expr.SetContext(nsMgr);
			MessageBox.Show(expr.ReturnType.ToString());
			if (expr.ReturnType == XPathResultType.NodeSet) {
				XPathNavigator nav2 = node.OwnerDocument.CreateNavigator();
				XPathNodeIterator nodes = nav2.Select(expr);
				while (nodes.MoveNext()) {
					MessageBox.Show(nodes.Current.Name);
				}
			}
			XmlNodeList envNodeList = null;
			try {
				envNodeList = node.SelectNodes(xpath, this.nsMgr);
			} catch (Exception e) {
				MessageBox.Show(e.Message);
				return null;
			}
			return envNodeList;
		}

		// Carga y clasifica las referencias del SignedInfo
		private void GetObjectReference() {
			if (this.SignedInfo == null) {
				return;
			}
			XmlNodeList signedInfoRefNodes = this.SignedInfo.SelectNodes(this.myPrefix + "Reference", this.nsMgr);
			references.Clear(); // reset
			foreach (XmlNode reference in signedInfoRefNodes) {
				XMLReference one = new XMLReference(reference, this);
				one.Process();
				references.Add(one);
			}
			outReferences.Clear(); // reset
			otherReferences.Clear(); // reset
			internalSigned.Clear();
			foreach (XMLReference r in references) {
				if (r.internalType == XMLReference.Type.EXTERNAL_OBJECT) {
					outReferences.Add(r);
				} else if (r.internalType == XMLReference.Type.INTERNAL_OBJECT) {
					internalSigned.Add(r);
				} else {
					otherReferences.Add(r);
				}
			}
			// Esta comprobado
			// Esto es para testear, pero tambien se incluira para intentar detectar anomalias
			if (internalSigned.Count == 0 && outReferences.Count == 0 && otherReferences.Count > 0) {
				foreach (XMLReference r in otherReferences) {
					if (r.isData) {
						internalSigned.Add(r);
					}
				}		
			}
		}

		//public methods
		public List<ObjSigned> getSignedObjects() {
			List<ObjSigned> result = new List<ObjSigned>();
			if (specialCases != null && specialCases.Count > 0) {
				foreach (XMLSpecialCase one in specialCases) {
					result.Add(one);
				}
			} else if (internalSigned != null && internalSigned.Count > 0) {
				foreach (ObjSigned one in internalSigned) {
					result.Add(one);
				}
			}
			return result;
		}
		
		// Update all the info of the signature_object:
		private void UpdateInformation() {
			// Cargamos todas las referencias
			// Tenemos que determinar que clase de webObject es este
			XAdESMatch info = xmlSigner.getXmlMatch();
			// Runs when an external file digest has been compared, after this method has returned.
			Proc<FileDigestReference, BaseDigest, Object, Boolean, BaseDigest> callback = 
				(fdr, ncms, reference, isOk, cmsCompare) => {
					XAdESSigner xSigner = (XAdESSigner) reference;
					try {
						xmlSigner.SetMatch(isOk, (Digest)ncms, (Digest) cmsCompare);
						if (isOk) {
							xSigner.getXmlMatch().externalFoundObjects++;
							XAdESMatch.AddState(ref xSigner.getXmlMatch().externalObjects, isOk);
						}
					} catch {}
					return;
				};
			// Obtenemos las partes externas firmadas
			foreach (XMLReference r in this.outReferences) {
				FileDigestReference externalFileReference = new FileDigestReference(this.reference.reference.reference.filePath);
				externalFileReference.addDigest(r.digest, xmlSigner);
				externalFileReference.callback = callback;
				externalFileReferences.Add(externalFileReference);
				// Each external reference is checked against a file at the signature's own path.
				info.externalReferencedObjects++; 
			}
			// obtenemos el estado de las referencias externas
			bool a = true;
			info.otherObjects = XAdESMatch.state.Unset;

			foreach (XMLReference r in otherReferences) {
				a &= (r.status != XMLReference.StatusCoincidence.FAILURE);
				XAdESMatch.AddState(ref info.otherObjects, r.status != XMLReference.StatusCoincidence.FAILURE);
			}
			// Internal references count toward attributes only when external files are the data;
			// otherwise they decide the data match further down.
			if (outReferences.Count > 0) {
				// El CMS NO busca internas firmadas en el documento
				foreach (XMLReference r in internalSigned) {
					a &= (r.status != XMLReference.StatusCoincidence.FAILURE);
					XAdESMatch.AddState(ref info.internalObjects, r.status != XMLReference.StatusCoincidence.FAILURE);
				}
			}
			// Meterlo en attributes
			xmlSigner.getMatch().matchAttributes = a && !otherIntegrityFailures;

			if (specialCases.Count > 0) {
				// Parte no encapsulada comprobada...
				foreach (XMLSpecialCase r in specialCases) {
					if (r.lfdr != null) {
						// Hay un archivo externo referenciado...
						externalFileReferences.AddRange(r.lfdr);
						info.externalReferencedObjects += r.lfdr.Count;
					}
					a &= r.integrity;
					XAdESMatch.AddState(ref info.specialObjects, r.integrity);
				}
			}
			// A special case outranks external references only when there are none; each special
			// case's state is added to specialObjects a second time inside this loop.
			if (specialCases.Count >= 1 && outReferences.Count == 0) {
				xmlSigner.getMatch().matchData = a;
				this.specialCases.ForEach(delegate(XMLSpecialCase r) {
					// Data coincidence define la propia obtencion del MDP en el futuro
					// En este caso es true por ser la unica parte interna comprobada
					// Pdria ser false en caso contrario...
					if (r.lfdr != null) {
						FileDigestReference fdr = r.lfdr[0];  // Solo existe uno
						// El documento ha sido hasheado. Hay un componente externo
						xmlSigner.getMatch().matchData = false;
						xmlSigner.getMatch().dataDigest = fdr.listDigest[0].digest;
						xmlSigner.getMatch().dataDigestCMP = null;
					}
					a &= r.integrity;
					XAdESMatch.AddState(ref info.specialObjects, r.integrity);
				});
			} else if (outReferences.Count >= 1 && isTs) {
				xmlSigner.getMatch().matchData = false;
				xmlSigner.getMatch().matchAttributes = a && !otherIntegrityFailures;
				xmlSigner.getMatch().dataDigest = this.outReferences[0].digest;
				xmlSigner.getMatch().dataDigestCMP = this.outReferences[0].digestCMP;
			} else if (outReferences.Count >= 1) {
				// General XAdES external archives
				xmlSigner.getMatch().matchData = false;
				xmlSigner.getMatch().dataDigest = this.outReferences[0].digest;
				xmlSigner.getMatch().dataDigestCMP = this.outReferences[0].digestCMP;
			} else if (internalSigned.Count >= 1) {
				info.hasOutReferences = false;
				// Only the first internal reference decides matchData; a later mismatch only sets
				// the digests shown, from that reference.
				xmlSigner.getMatch().matchData = (internalSigned[0].status == XMLReference.StatusCoincidence.MATCH);
				xmlSigner.getMatch().dataDigest = this.internalSigned[0].digest;
				foreach (XMLReference r in internalSigned) {
					bool isMatch = r.status == XMLReference.StatusCoincidence.MATCH;
					XAdESMatch.AddState(ref info.internalObjects, isMatch);
					if (!isMatch) {
						xmlSigner.getMatch().dataDigestCMP = r.digestCMP;
						xmlSigner.getMatch().dataDigest = r.digest;
					}
				}
				if (xmlSigner.getMatch().matchData) {
					// On a match both digests show the same value.
					xmlSigner.getMatch().dataDigestCMP = xmlSigner.getMatch().dataDigest;
				}
			} else {
				// Este caso es cutre...
				info.hasOutReferences = false;
				xmlSigner.getMatch().matchData =  a;
			}
			// Certificate validity is then judged at the signing time when one was found.
			if (xmlSigner != null && xmlSigner.getMGCert() != null && SigninTimeDateTime != null) {
				xmlSigner.getMGCert().SetTimeReference((DateTime) SigninTimeDateTime);
			}
		}
		
		// Testea la integridad de la parte firmada
		private void CheckSignedInfoIntegrity() {
			try {
				XmlNodeList nodeList;
				XmlNode canonNode = null;
				
				nodeList = this.SignedInfo.SelectNodes("./" + myPrefix + "CanonicalizationMethod", this.nsMgr);
				if (nodeList != null && nodeList.Count > 0) {
					canonNode = nodeList[0];
				}

				if (canonNode != null) {
					this.canon = new Canonicalization(canonNode);
				}

				XmlNode signatureMethodNode = null;
				
				nodeList = this.SignedInfo.SelectNodes("./" + myPrefix + "SignatureMethod", this.nsMgr);
				if (nodeList != null && nodeList.Count > 0) {
					signatureMethodNode = nodeList[0];
				}
				
				if (signatureMethodNode != null) {
					this.sig = new SignatureMethod(signatureMethodNode);
				}
				
				// Realizamos la comprobacion de la integridad de la firma:
				// Obtenemos la clave publica
				byte[] c1Data = Convert.FromBase64String(this.SignatureValue.InnerText);
				RsaKeyParameters rsaKeyPub = this.signer.getRSAKey();
				IBufferedCipher c1 = CipherUtilities.GetCipher("RSA//PKCS1Padding");
				c1.Init(false, rsaKeyPub);
				// PKCS#1 v1.5 decryption with the public key yields the DER DigestInfo that the
				// signer encrypted.
				byte[] dc1 = c1.DoFinal(c1Data);
				
				//lo convertimos en asn1
				Asn1InputStream aStream = new Asn1InputStream(dc1);
				DigestInfo digestContent = null;
				try {
					digestContent = DigestInfo.GetInstance(aStream.ReadObject());
				} catch {}
				if (digestContent== null) {
					// Imposible sacar el SignatureValue
					return;
				}
				
				if (sig == null) {
					//error en lectura de algoritmo
					return;
				}
				
				// A DigestInfo whose algorithm differs from SignatureMethod leaves the match unset
				// rather than failed.
				if (digestContent.AlgorithmID.Algorithm.Id != sig.digest.Id) {
					// los algoritmos no coinciden
					return;
				}

				// Assumes CanonicalizationMethod was present; a null canon throws and the catch
				// reports Error.
				Digest calculatedValue = canon.DoCanonicalizationDigest(this.SignedInfo, new DigestAlgorithm(sig.digest));
			
				// Comparamos las firmas:
				signatureOK = XMLUtilities.CompareArray(calculatedValue.getHash(), digestContent.GetDigest());
				this.xmlSigner.SetMatch(signatureOK, calculatedValue, Digest.FromPrecalculatedData(digestContent.AlgorithmID.Algorithm, digestContent.GetDigest()));
				// Set the signature match
				this.xmlSigner.getXmlMatch().signatureCoincidence = (signatureOK ? XAdESMatch.state.Ok : XAdESMatch.state.Error);
			} catch {
				// Algun error
				this.signatureOK = false;
				this.xmlSigner.SetMatch(false, false, (Digest) null, (Digest) null);
				// An exception here also fails the attribute match in UpdateInformation.
				this.otherIntegrityFailures = true;
				this.xmlSigner.getXmlMatch().signatureCoincidence = XAdESMatch.state.Error;
			}
		}
		

		// Obtencion de la clave publica utilizada en la firma
		private bool preparePublicKey() {
			// Verificacion del contenido del KeyInfo
			
			if (KeyInfo == null) {
				// KeyInfo Not Found
				return false;
			} else {
				// Extraccion de los datos de la clave publica
				XmlNodeList nodeList = node.SelectNodes("./" + myPrefix + "KeyInfo/" + myPrefix + "KeyValue/" + myPrefix + "RSAKeyValue/" + myPrefix + "Modulus", this.nsMgr);
				if (nodeList != null && nodeList.Count > 0) {
					this.signer.SetModulus(nodeList[0].InnerText);
				}
				nodeList = node.SelectNodes("./" + myPrefix + "KeyInfo/" + myPrefix + "KeyValue/" + myPrefix + "RSAKeyValue/" + myPrefix + "Exponent", this.nsMgr);
				if (nodeList != null && nodeList.Count > 0) {
					this.signer.SetExponent(nodeList[0].InnerText);
				}
				// Extraccion del certificado utilizado en la firma (dentro de la propia firma)
				nodeList = node.SelectNodes("./" + myPrefix + "KeyInfo/" + myPrefix + "X509Data/" + myPrefix + "X509Certificate", this.nsMgr);
				if (nodeList != null && nodeList.Count > 0) {
					foreach (XmlNode x509Node in nodeList) {
						try {
							this.certificates.Add(XMLSigner.parseCertificate(x509Node));
						} catch {}
					}
				} else {
					// Only when KeyInfo has no X509Certificate, and the document gives the WS-Security
					// namespace a prefix, is a SecurityTokenReference followed to a base64 binary
					// token in the same document.
					string tokenRefPrefix = XMLUtilities.GetPrefix(this.origNsList, "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
					nodeList = string.IsNullOrEmpty(tokenRefPrefix) ? null : node.SelectNodes("./" + myPrefix + "KeyInfo/" + tokenRefPrefix + ":SecurityTokenReference/" + tokenRefPrefix + ":Reference", this.nsMgr);
					if (nodeList != null && nodeList.Count > 0) {
						// obtengo el valor de la referencia
						XmlNode refNode = nodeList[0];
						XmlAttribute uriAtt = XMLUtilities.GetGenericAttribute(refNode, "uri");
						// nominal id local reference
						XMLUtilities.GetIdFromLocalUri(uriAtt.Value);
						XmlNode x509Node = XMLUtilities.getNode4Uri(uriAtt.Value, refNode.OwnerDocument);
						if (x509Node.NamespaceURI == "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd") {
							uriAtt = XMLUtilities.GetGenericAttribute(x509Node, "EncodingType", false);
							if (uriAtt != null) {
								if (uriAtt.Value == "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary") {
									// Found it...
									this.certificates.Add(XMLSigner.parseCertificate(x509Node));
								}
							}
						}
					}
				}
				X509Certificate finalCert = null;
				// With a XAdES CertDigest, only a certificate whose encoding hashes to it is
				// chosen; no other fallback is tried if none matches.
				if (XAdESCertDigest != null) {
					// Check cert digest
					foreach (X509Certificate c in certificates) {
						Digest calc = new Digest(XAdESCertDigest.digestAlg);
						calc.updateBlock(c.GetEncoded());
						if (calc.compare(XAdESCertDigest)) {
							// Estaria OK
							finalCert = c;
							break;
						}
					}
				}
				if (finalCert == null && XAdESCertDigest == null) {
					// Without a CertDigest, a single certificate is taken as is; with several, the
					// one whose RSA modulus and exponent equal the KeyValue is chosen.
					if (certificates.Count == 1) {
						finalCert = certificates[0];
					} else if (certificates.Count > 1) {
						// Comparo la clave publica proporcionada con certs...
						try {
							foreach (X509Certificate c in certificates) {
								AsymmetricKeyParameter pubKey = c.GetPublicKey();
								if (pubKey is RsaKeyParameters) {
									RsaKeyParameters rPubKey = (RsaKeyParameters) pubKey;
									if (rPubKey.Modulus.CompareTo(this.signer.rsaModulus) == 0
										&& rPubKey.Exponent.CompareTo(this.signer.rsaExponent) == 0) {
											// Compare public key with RSA params
											finalCert = c;
											break;
										}
								}
							}
						} catch {}
					}
				}
				if (finalCert != null) {
					signer.SetCertificate(finalCert);
				}
				// Testeo si el certificado esta bien formado
				if (!this.signer.hasPublicKey()) {
					return false; // Imposible obtener la clave publica del certificado
				}
				// Testeo la integridad del CertDigest con el certificado en la firma
				if (!this.signer.hasIntegrity()) {
					return false; // Imposible obtener la clave publica del certificado
				}
				
				return true;
			}
		}
		
	
		// ICMS few functions
		public List<ICmsSigner> getSigners() {
			return this.signers;
		}

		// Simulacion OS CMS object
		public bool isDirectTS() {
			// TSs
			return this.isTs;
		}
		public bool isTimeStamp() {
			// TSs
			return this.isTs;
		}
		public bool isNormalSignDetach() {
			// Any external reference, found or not, makes the signature detached.
			return this.externalFileReferences.Count > 0;
		}
		public bool isSignDetach() {
			// May be referenced file on other machine
			return this.externalFileReferences.Count > 0;
		}
		public bool hasFileReference() {
			if (externalFileReferences != null && externalFileReferences.Count > 0) {
				foreach (FileDigestReference fdr in externalFileReferences) {
					if (fdr.found) {
						return true;
					}
				}
			}
			return false;
		}
		public bool hasFileReference(string s) {
			if (externalFileReferences != null) {
				foreach (FileDigestReference fdr in externalFileReferences) {
					if (fdr.found && fdr.filePath != null && fdr.filePath.Equals(s)) {
						return true;
					}
				}
			}
			return false;
		}
		public string getFileReference() {
			// With several external files the signed-file path is used instead, since no single
			// file can be picked.
			if (externalFileReferences != null && externalFileReferences.Count == 1) {
				// Solo hay una referencia, tomamos...
				return externalFileReferences[0].filePath;
			} else {
				if (!Utilities.isEmpty(reference.reference.fileSignedPath)) {
					// tomamos esta por defecto...
					return reference.reference.fileSignedPath;
				}
				return null;
			}
		}
		public bool hasPossibleFileReference() {
			return this.externalFileReferences.Count > 0;
		}

		public List<FileDigestReference> getExternalFileReferences() {
			return this.externalFileReferences;
		}		
		// function for reference extraction
		public firmaContenedor getReference() {
			return this.reference.reference;
		}
		
		public TstInfo getTinfo() {
			// No hay tinfo con XAdES
			return null;
		}
		/// <summary>
		/// Reports the data match of the first signer only.
		/// </summary>
		public bool getGlobalMatch() {
			if (getSigners() != null && getSigners().Count > 0) {
				return getSigners()[0].getMatch().matchData;
			} else {
				return false;
			}
		}
		public BaseDigest getGlobalCmsDigest() {
			return null;
		}
		
		// getGlobalCmsDigestCMP() returns the actual document digest
		// getGlobalCmsDigest() returns the claimed document digest
		public BaseDigest getGlobalCmsDigestCMP() {
			return null;
		}
		public List<X509Certificate> getAllInternalX509Recursive() {
			return this.certificates;
		}
		public DateTime getTinfoTime() {
			// Throws when no signing time was found.
			return (DateTime) this.SigninTimeDateTime;
		}
		public string getFormat() {
			switch (type) {
				case typeSignature.XmlDSig:
					return "XmlDSig";
				case typeSignature.XAdES:
					return "XAdES";
				case typeSignature.EcoFirma:
					return "EcoFirma/XAdES";
				case typeSignature.AFirma:
					return "@Firma/XAdES";
				case typeSignature.OASIS:
					return "OASIS TS/XAdES";
				default:
					return null;
			}
		}
	}
}
