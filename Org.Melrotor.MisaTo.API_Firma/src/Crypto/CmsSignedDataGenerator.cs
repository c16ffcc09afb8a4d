/*
 * Builds CMS SignedData from signers and certificates collected beforehand. AddSigner and
 * AddCertificates only append to two lists that Generate reads, so everything must be added before
 * Generate, and later calls still see all earlier additions. For each signer, Generate encodes the
 * signed attributes once, passes those bytes to the signer's delegate, and wraps the returned
 * value in a SignerInfo with the attributes, algorithms and issuer-serial identifier. The
 * SignerInfos, the digest algorithms and the certificates then form the SignedData, inside a
 * ContentInfo.
 */
using System.Collections.Generic;
using System.IO;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;
using AttributeTable = Org.BouncyCastle.Asn1.Cms.AttributeTable;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    /// <summary>
    /// Builds a CMS SignedData whose signature values come from a delegate (store key, token or
    /// software key). The signed attributes are used as given; the delegate receives their DER
    /// encoding, or an empty array when there are none (the data digest is then signed).
    /// </summary>
    public class CmsSignedDataGenerator
    {
        /// <summary>
        /// Returns the raw signature value for toSign, which goes into the SignerInfo unchanged;
        /// the OIDs arrive as dotted strings.
        /// </summary>
        public delegate byte[] cryptDelegate(byte[] toSign, string encOid, string digOid);

        public static readonly string EncryptionRsa = CmsSignedGenerator.EncryptionRsa;
        public static readonly string EncryptionDsa = CmsSignedGenerator.EncryptionDsa;

        private class Signer
        {
            internal X509Certificate cert;
            internal string encOid, digOid;
            internal CmsAttributeTableGenerator signedGen, unsignedGen;
            internal cryptDelegate crypt;
        }

        private List<Signer> signers = new List<Signer>();
        private List<X509Certificate> certs = new List<X509Certificate>();

        public void AddSigner(X509Certificate cert, string encOid, string digOid,
            CmsAttributeTableGenerator signedGen, CmsAttributeTableGenerator unsignedGen, cryptDelegate crypt)
        {
            signers.Add(new Signer { cert = cert, encOid = encOid, digOid = digOid, signedGen = signedGen, unsignedGen = unsignedGen, crypt = crypt });
        }

        public void AddCertificates(IStore<X509Certificate> store)
        {
            // A null selector matches every certificate in the store, so all of them are added.
            certs.AddRange(store.EnumerateMatches(null));
        }

        /// <summary>
        /// With encapsulate set and content given, the content goes inside the SignedData;
        /// otherwise the result is detached.
        /// </summary>
        public CmsSignedData Generate(CmsProcessable content, bool encapsulate)
        {
            Asn1EncodableVector digestAlgs = new Asn1EncodableVector();
            Asn1EncodableVector infos = new Asn1EncodableVector();
            // Nothing is ever put into this map, so attribute generators get no content type or
            // digest from it; a message-digest attribute must already come from the generator
            // itself.
            IDictionary<CmsAttributeTableParameter, object> parameters = new Dictionary<CmsAttributeTableParameter, object>();
            foreach (Signer s in signers)
            {
                AlgorithmIdentifier digAlg = new AlgorithmIdentifier(new DerObjectIdentifier(s.digOid), DerNull.Instance);
                digestAlgs.Add(digAlg);
                AttributeTable signedTable = s.signedGen == null ? null : s.signedGen.GetAttributes(parameters);
                Asn1Set signedAttrs = signedTable == null ? null : new DerSet(signedTable.ToAsn1EncodableVector());
                // The signed bytes are the DER encoding of the same set stored in the SignerInfo,
                // so a verifier that re-encodes the attributes gets identical bytes.
                byte[] signature = s.crypt(signedAttrs == null ? new byte[0] : signedAttrs.GetEncoded(Asn1Encodable.Der), s.encOid, s.digOid);
                AttributeTable unsignedTable = s.unsignedGen == null ? null : s.unsignedGen.GetAttributes(parameters);
                Asn1Set unsignedAttrs = unsignedTable == null ? null : new DerSet(unsignedTable.ToAsn1EncodableVector());
                SignerIdentifier sid = new SignerIdentifier(new IssuerAndSerialNumber(s.cert.IssuerDN, new DerInteger(s.cert.SerialNumber)));
                infos.Add(new SignerInfo(sid, digAlg, signedAttrs, new AlgorithmIdentifier(new DerObjectIdentifier(s.encOid), DerNull.Instance),
                    new DerOctetString(signature), unsignedAttrs));
            }
            Asn1EncodableVector certVector = new Asn1EncodableVector();
            foreach (X509Certificate c in certs)
                certVector.Add(c.CertificateStructure);
            // When this stays null, the encapsulated content is absent and the signature is
            // detached.
            Asn1OctetString octets = null;
            if (encapsulate && content != null)
            {
                MemoryStream ms = new MemoryStream();
                content.Write(ms);
                octets = new BerOctetString(ms.ToArray());
            }
            SignedData sd = new SignedData(new DerSet(digestAlgs), new ContentInfo(CmsObjectIdentifiers.Data, octets),
                certVector.Count > 0 ? new DerSet(certVector) : null, null, new DerSet(infos));
            ContentInfo ci = new ContentInfo(CmsObjectIdentifiers.SignedData, sd);
            // When content is given, the CmsSignedData keeps it even if detached, so it is
            // available for verification without supplying the data again.
            return content == null ? new CmsSignedData(ci) : new CmsSignedData(content, ci);
        }
    }
}
