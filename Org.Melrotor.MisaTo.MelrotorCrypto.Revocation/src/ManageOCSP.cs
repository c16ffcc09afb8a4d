using System;
using System.Collections;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Utilities;


namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
	public class ManageOCSP
	{
		private ManageCert referencedChain;

		public ManageOCSP() : base()
		{
		}

		public ManageOCSP(ManageCert referencedChain)
		{
			this.referencedChain = referencedChain;
		}

		/// <summary>
		/// Generates an OCSP request using BouncyCastle.
		/// </summary>
		/// <param name="ID">CertID structure that is used to identify 
		/// a certificate that it is requested in 
		/// an OCSP request.</param>
		/// <returns>OCSP request.</returns>
		public OcspReq generateOcspRequest(CertID ID)
		{
			//Create an object that contains the CertID.
			CertificateID id=new CertificateID(ID);

			//Basic generator.
			OcspReqGenerator gen=new OcspReqGenerator();

			//Add to the generator.
			gen.AddRequest(id);

			// Generate the request.
			OcspReq req=gen.Generate();

			return req;
		}

		/// <summary>
		/// Generates an OCSP request using BouncyCastle.
		/// </summary>
		/// <param name="hashAlg">Hash algorithm. Currently SHA1 or MD5 are supported.</param>
		/// <param name="X509issName">Issuer name.</param>
		/// <param name="isspubKey">Issuer's key.</param>
		/// <param name="serialNumber">Certificate's serial number</param>
		/// <returns>OCSP request.</returns>
		public OcspReq generateOcspRequest(String hashAlg,
				String X509issName,
				String isspubKey,
				BigInteger serialNumber)
		{
			// Generate the id for the certificate we are looking for
			CertID     id = generateCertID(hashAlg, X509issName, isspubKey, serialNumber);

			//generate the request
			return generateOcspRequest(id);
		}

		public CertID generateCertID(String hashAlg,
				String X509issName,
				String isspubKey,
				BigInteger serialNumber)
		{
			//we have to specify the hash algorithm.
			DerObjectIdentifier digest = null;
			if (hashAlg.Equals("MD5")) 
				//hash with MD5
				digest = new DerObjectIdentifier(PkcsObjectIdentifiers.MD5.Id);
			else if (hashAlg.Equals("SHA1") || hashAlg.Equals("SHA-1"))
				//hash with SHA1
				digest = new DerObjectIdentifier("1.3.14.3.2.26");
			// Names are compared case-sensitively, so "sha1" or "SHA256" end up here.
			if (digest==null) throw new Exception("Only SHA1 and MD5 supported");

			//build the AlgorithmIdentifier object.
			AlgorithmIdentifier  aid = new AlgorithmIdentifier(
				//this way BouncyCastle can compute the hash of the issuer subject name.
				digest,DerNull.Instance);
			//Compute the hashes
			byte[] issName = Convert.FromBase64String(X509issName);
			// The CertID holds a hash of the DER-encoded issuer name and a hash of the issuer's
			// key bits, both with the chosen algorithm.
			byte[] issNameHash = computeHash(issName, digest);
			Asn1OctetString issNameDigest = new DerOctetString( issNameHash );

			byte[] issKey = Convert.FromBase64String(isspubKey);
			byte[] issKeyHash = computeHash(issKey, digest);
			Asn1OctetString issKeyDigest = new DerOctetString( issKeyHash );

			//Serial number of the certificate for which we want to make the request.
			DerInteger sn = new DerInteger( serialNumber );

			//CertID object.
			CertID     id = new CertID( aid, issNameDigest, issKeyDigest, sn);

			return id;
		}


		//Compute Hash.Input, byte array. Output, byte array.
		private byte[] computeHash(byte[] p, DerObjectIdentifier doi) 
		{

			//Hash calculation with BouncyCastle
			IDigest ob = DigestUtilities.GetDigest(doi);
			ob.BlockUpdate(p, 0, p.Length);
			return DigestUtilities.DoFinal(ob);

		}

		/// <summary>
		/// One connection object is shared by every instance, since it is static.
		/// </summary>
		static Connection conexion = new Connection();


		/// <summary>
		/// Obtains an OCSP response from an OCSP server.
		/// </summary>
		/// <param name="request">OCSP request.</param>
		/// <param name="url">OCSP server URL.</param>
		/// <param name="ri">The OCSP response.</param>
		/// <returns>The OCSP response.</returns>
		public OcspResp obtainResponse(OcspReq request, String url, OCSPRevocationInfo ri)
		{
			byte[] data=null;
			int status;
			try
			{
                status = 0;
				// Connects to the OCSP server.
				data = conexion.DoPost(url, request.GetEncoded(), "application/ocsp-request", "application/ocsp-response", null, null, ref status);
				// The HTTP status is stored even for 4xx replies, and the body is still parsed
				// below.
				ri.serverStatus = status;
				//Primero se busca un 404, que siginifica que la url es incorrecta
				if (status >= 400 && status < 500)
					ri.serverInfo = ServerRevocationInformation.bad_url_server;

			}
			catch (Exception err)
			{
				ri.addExtraInfo("Connection failure: " + err.Message);
				ri.serverInfo = ServerRevocationInformation.unaccesible_server;
				return null;
			}

			try
			{
				// A body that does not parse as an OCSP response is reported as invalid data, and
				// null is returned.
				return new OcspResp(data);
			}
			catch (Exception err)
			{
				ri.addExtraInfo(err.Message);
				ri.serverInfo = ServerRevocationInformation.invalid_data;
			}

			return null;
		}

		private bool checkAncestorValid(BasicOcspResp resp, X509Certificate father)
		{
			X509Certificate[] certs = resp.GetCerts();
			bool isRespSignatureCertValid = false;
			X509Certificate respSignatureOrAD = null;

			for (int i = 0; i < certs.Length; i ++)
			{
				respSignatureOrAD = certs[i];
				// The first embedded certificate whose key verifies the response is taken as the
				// signer; later ones are not tried.
				isRespSignatureCertValid = resp.Verify(respSignatureOrAD.GetPublicKey());
				if (isRespSignatureCertValid)
					break;
			}

			// With no embedded signer, the issuer's own key must verify the response, or it is
			// rejected.
			if (!isRespSignatureCertValid)
			{
				if (!resp.Verify(father.GetPublicKey()))
					return false;
				respSignatureOrAD = father;
			}

			// A response signed directly by the issuer is accepted without any extended key usage
			// check.
			if (CryptoUtils.compareCerts(respSignatureOrAD, father))
				return true;

			// Ahora sé que es un AD, así que lo guardo para él también (y si hay que engancharlo al padre, también)
			CertificateInfo ocspChainCertInfo;
			try
			{
				// A delegated responder must itself be signed by the issuer; Verify throws
				// otherwise, which lands in the catch and rejects it.
				respSignatureOrAD.Verify(father.GetPublicKey());
				ocspChainCertInfo = new CertificateInfo(respSignatureOrAD, father);
				// The ContainsKey guard adds each responder certificate to the chain only once,
				// since a second Add with the same key would throw.
				if (referencedChain != null && !referencedChain.certificateRevocation.ContainsKey(ocspChainCertInfo.Id))
				{
					referencedChain.certificateRevocation.Add(ocspChainCertInfo.Id, ocspChainCertInfo);
					ocspChainCertInfo.GetRevocationInfo(false, false, referencedChain);
				}
			}
			catch (Exception) 
			{
				return false;
			}

			// A delegated responder is accepted only if its extended key usage lists OCSP signing;
			// no extension means rejection.
			var keyUses = respSignatureOrAD.GetExtendedKeyUsage();
			if (keyUses == null)
				return false;

			for (int i = 0; i < keyUses.Count; i ++)
			{
				if (KeyPurposeID.IdKPOcspSigning.Id.Equals(keyUses[i].Id))
					return true;
			}

			return false;
		}


		/// <summary>
		/// Parses the OCSP response and updates information in the given OCSPRevocationInfo.
		/// </summary>
		/// <param name="r">OCSP response to be parsed.</param>
		/// <param name="expectedId">ID of the OCSP request.</param>
		/// <param name="pk">public key of the issuer of the certificate
		/// to check the validity.</param>
		/// <param name="keytype">Key type of the CA.</param>
		/// <param name="ri">Response to be updated with the information obtained
		/// in the OCSP response.</param>
		/// <param name="father">El certificado youngest de la cadena.</param>
		public void processResponse(OcspResp r, CertificateID expectedId, String pk, String keytype, OCSPRevocationInfo ri, X509Certificate father)
		{
			// Starting from UNKNOWN means every early return and every non-successful server
			// status leaves the certificate unknown, never good.
			ri.state=RevocationInfo._status.UNKNOWN;

			switch(r.Status)
			{
				case(OcspRespStatus.Successful):
				ri.serverInfo = ServerRevocationInformation.ok;

					//process the asn1 encoded singleresponse
				BasicOcspResp basicr=(BasicOcspResp)r.GetResponseObject();
					//The responses. It is a sequence of single responses. One
					//for each certificate
					SingleResp[] resps=basicr.Responses;
					SingleResp resp = null;
					// Exactly one single response is required because the request asks about only
					// one certificate.
					if (resps.Length <= 0) 
					{
						ri.addExtraInfo("There is no response");
						ri.serverInfo = ServerRevocationInformation.invalid_data;
						return;
					}
					else if (resps.Length != 1)
					{
						ri.addExtraInfo("More than one response received");
						ri.serverInfo = ServerRevocationInformation.invalid_data;
						return;
					}
					else
					{

						// We have to verify the Certificate ID in the Response
						resp=resps[0];
						ri.responseIsDownloaded = true;
						// These three checks do not return, so every mismatch is added to the
						// extra info before the signer check runs.
						if (!(expectedId.SerialNumber).Equals(resp.GetCertID().SerialNumber))
						{
							ri.addExtraInfo("Invalid Certificate ID for this response. Unexpected ID");
							ri.serverInfo = ServerRevocationInformation.compromised_data;
						}
						if (!Arrays.AreEqual(expectedId.GetIssuerNameHash(), resp.GetCertID().GetIssuerNameHash()))
						{
							ri.addExtraInfo("Invalid IssuerNameHash for this response. Unexpected Issuer Name");
							ri.serverInfo = ServerRevocationInformation.compromised_data;
						}
						if (!Arrays.AreEqual(expectedId.GetIssuerKeyHash(), resp.GetCertID().GetIssuerKeyHash()))
						{
							ri.addExtraInfo("Invalid IssuerKeyHash for this response. Unexpected Key Hash");
							ri.serverInfo = ServerRevocationInformation.compromised_data;
						}
					}

					Object o = resp.GetCertStatus();
					ri.producedTime = basicr.ProducedAt;
					ri.updateTime = basicr.ProducedAt;

					try
					{
						// Should ThisUpdate throw, the previous thisUpdate value is kept.
						ri.thisUpdate = resp.ThisUpdate;
					}
					catch (Exception) {}

					try
					{
						// NextUpdate is optional; reading Value when it is absent throws, and the
						// previous nextUpdate is kept.
						ri.nextUpdate = resp.NextUpdate.Value;
					}
					catch (Exception) {}

					if (!checkAncestorValid(basicr, father))
					{
						ri.serverInfo = ServerRevocationInformation.compromised_data;
					}

					// Any earlier check that moved serverInfo away from ok (ID mismatch or signer
					// rejected) stops here, so state stays UNKNOWN and only the cache time is set.
					if (ri.serverInfo != ServerRevocationInformation.ok)
					{
						ri.timeOfRevocationCached = DateTime.Now;
						return;
					}

					// GetCertStatus yields null for a good status, and CertificateStatus.Good is
					// that null, so this reference comparison is how "good" is detected.
					if (o==(object)CertificateStatus.Good) 
					{
						ri.state=RevocationInfo._status.GOOD;
						ri.timeOfRevocationCached = DateTime.Now;
						// Only a good status replaces the produced time with thisUpdate; a revoked
						// status keeps producedAt as its update time.
						ri.updateTime = resp.ThisUpdate;
                        ri.data = r;
					}
						//if the status is revoked
					else if (o is RevokedStatus) 
					{
						ri.state=RevocationInfo._status.REVOKED;
						ri.timeOfRevocationCached = DateTime.Now;
						ri.data = r;
						RevokedStatus rs=(RevokedStatus)o;
							// A revoked status records its revocation time as well as the state.
							if (rs != null)
							{
								ri.revocationTime=rs.RevocationTime;
							}
	
					}
						// unknown certificate
					else 
					{
						// An unknown status from the server stores no response data and no cache
						// time.
						ri.state=RevocationInfo._status.UNKNOWN;
					}
					break;

				case OcspRespStatus.MalformedRequest:
					// A server claiming a malformed request is counted the same as mismatched
					// data.
					ri.serverInfo = ServerRevocationInformation.compromised_data;
					break;

				case OcspRespStatus.SigRequired:
					ri.serverInfo = ServerRevocationInformation.bad_authenticated_server;
					break;

				case OcspRespStatus.TryLater:
					ri.serverInfo = ServerRevocationInformation.overloaded_server;
					break;

				case OcspRespStatus.Unauthorized:
					ri.serverInfo = ServerRevocationInformation.bad_authenticated_server;
					break;

				case OcspRespStatus.InternalError:
					ri.serverInfo = ServerRevocationInformation.server_unknown;
					break;

				default:
					ri.addExtraInfo("Failure OCSPRespStatus: " + r.Status);
					ri.serverInfo = ServerRevocationInformation.server_unknown;
					break;
			}
		}

		/// <summary>
		/// Crea un certId a partir del cert y su padre. En particular, se utiliza para calcular offline el estado de revocación en una respuesta OCSP
		/// </summary>
		/// <param name="c"></param>
		/// <param name="cP"></param>
		/// <param name="referencedChain"></param>
		/// <returns></returns>
		public static CertID createCertID(X509Certificate c, X509Certificate cP, ManageCert referencedChain)
		{
			ManageOCSP mo = new ManageOCSP(referencedChain);
			
			// A missing parent is treated as a self-issued certificate, so its own key becomes the
			// issuer key.
			if (cP == null)
				cP = c;

			try
			{
                // The issuer is read from the TBS structure so its hash is taken over the name
                // exactly as it is encoded in the certificate.
                Asn1InputStream aIn = new Asn1InputStream(c.GetTbsCertificate());
				TbsCertificateStructure tb = TbsCertificateStructure.GetInstance(aIn.ReadObject());

                X509Name issName = tb.Issuer;
				String issuerName=Convert.ToBase64String(issName.GetEncoded());
				AsymmetricKeyParameter key = cP.GetPublicKey();
				SubjectPublicKeyInfo subjInfo = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(key);
				// Only the public key bit string is kept, without its algorithm identifier,
				// because that is what the key hash covers.
				byte[] subjKey = subjInfo.PublicKeyData.GetBytes();
				String issuerKey=Convert.ToBase64String(subjKey);

				// La request se manda con SHA1 en principio, para que todos los servidores lo aceptan
				CertID id = mo.generateCertID("SHA1", issuerName, issuerKey, c.SerialNumber);
                return id;

            }
			catch (Exception)
			{
				// Any parsing or hashing failure gives null instead of a CertID.
				return null;
			}
		}
	}
}
