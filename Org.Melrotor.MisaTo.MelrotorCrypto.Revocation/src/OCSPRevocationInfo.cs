/*
 * Represents one OCSP responder URL as a revocation source. Both paths build a CertID from the
 * certificate and its issuer, then hand a response, that ID and the issuer's Base64 public key
 * bits, together with this object, to ManageOCSP.processResponse. getInfo fetches the response
 * from URL, while tryGetInfo wraps a basic response the caller already holds. Each run first
 * clears the previous state, server information and response.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public class OCSPRevocationInfo : RevocationInfo
    {

        public DateTime producedTime;
        public DateTime thisUpdate;
        public DateTime nextUpdate;
        public OcspResp data;
        private ManageCert referencedChain;  //For certificate chain used to vefiry OCSP signature in OCSP response

        /// <summary>
        /// A new source starts UNKNOWN until a lookup processes a response.
        /// </summary>
        public OCSPRevocationInfo(string URL)
        {
            this.URL = URL;
            state = _status.UNKNOWN;
        }

        /// <summary>
        /// Clearing first ensures a run that stops early does not leave the previous result in
        /// place.
        /// </summary>
        private void resetInfo()
        {
            state = _status.UNKNOWN;
            serverInfo = ServerRevocationInformation.unknown;
            data = null;
        }

        /// <summary>
        /// Returns false only when the issuer is missing or no CertID can be built. true means the
        /// response was processed, not that it matched. UseExternalRevocation moves to its next
        /// response only on true.
        /// </summary>
        public bool tryGetInfo(CertificateInfo info, BasicOcspResponse resp, ManageCert referencedChain)
        {
            this.referencedChain = referencedChain;
            ManageOCSP manOCSP = new ManageOCSP(this.referencedChain);
            resetInfo();
            if (info.father == null) //we need father
            {
                serverInfo = ServerRevocationInformation.incomplete_chain_for_verify;
                return false;
            }
            /*
              * CertID: 
              *   hashAlgorithm           AlgorithmIdentifier,
          issuerNameHash          OCTET STRING, -- Hash of Issuer's DN
          issuerKeyHash           OCTET STRING, -- Hash of Issuers public key
          serialNumber            CertificateSerialNumber
          */
            CertID cid = ManageOCSP.createCertID(info.certificate, info.father, referencedChain);
            if (cid == null)
            {
                return false;
            }
            CertificateID cert_id = new CertificateID(cid);


            AsymmetricKeyParameter parent_key = info.father.GetPublicKey();
            SubjectPublicKeyInfo keyInfo = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(parent_key);
            var pubKeyData = keyInfo.PublicKeyData.GetBytes();
            string pubKeyString = Convert.ToBase64String(pubKeyData);

            // Wraps the basic response in a full OCSP response with status 0, successful, and the
            // basic response type. A supplied response is then processed the same way as a fetched
            // one.
            OcspResponse ocspResponse = new OcspResponse(new OcspResponseStatus(0),
                                        new ResponseBytes(OcspObjectIdentifiers.PkixOcspBasic, new DerOctetString(((Asn1Encodable)resp).ToAsn1Object())));
            OcspResp respOSCP = new OcspResp(ocspResponse);
            manOCSP.processResponse(respOSCP, cert_id, pubKeyString, "", this, info.father);

            return true;
        }

        /// <summary>
        /// Unlike tryGetInfo, it returns nothing. Callers read the outcome from state and
        /// serverInfo.
        /// </summary>
        public override void getInfo(CertificateInfo info, ManageCert referencedChain)
        {
            this.referencedChain = referencedChain;
            ManageOCSP manOCSP = new ManageOCSP(referencedChain);
            resetInfo();
            /*
              * CertID: 
              *   hashAlgorithm           AlgorithmIdentifier,
          issuerNameHash          OCTET STRING, -- Hash of Issuer's DN
          issuerKeyHash           OCTET STRING, -- Hash of Issuers public key
          serialNumber            CertificateSerialNumber
          */
            CertID cid = ManageOCSP.createCertID(info.certificate, info.father, referencedChain);
            if (cid == null)
            {
                return;
            }
            CertificateID cert_id = new CertificateID(cid);



            OcspReq req = manOCSP.generateOcspRequest(cid);


            if (info.father == null) //we need father
            {
                serverInfo = ServerRevocationInformation.incomplete_chain_for_verify;
                return;
            }

            AsymmetricKeyParameter parent_key = info.father.GetPublicKey();
            SubjectPublicKeyInfo keyInfo = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(parent_key);
            var pubKeyData = keyInfo.PublicKeyData.GetBytes();
            string pubKeyString = Convert.ToBase64String(pubKeyData);

            // A null response leaves the reset values, unless obtainResponse, which receives this
            // object, set them itself.
            OcspResp resp = manOCSP.obtainResponse(req, URL, this);
            if (resp != null)
            {
                // Exceptions from processing are discarded. Whatever processResponse set before
                // failing stays.
                try
                {
                    manOCSP.processResponse(resp, cert_id, pubKeyString, "", this, info.father);
                }
                catch
                {
                }

            }
        }

    }
}
