/*
 * Pairs a revocation value with the certificate it describes, encoding SEQUENCE { OtherCertID,
 * MelrotorRevValue }. The identifier is either passed in or built from the certificate.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1.Esf;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public class MelrotorRevValuePdf : Asn1Encodable
    {
        MelrotorRevValue revValue;
        OtherCertID id;

        public MelrotorRevValuePdf(MelrotorRevValue revValue, OtherCertID id)
        {
            this.revValue = revValue;
            this.id = id;
        }

        public MelrotorRevValuePdf(MelrotorRevValue revValue, X509Certificate cert)
        {
            this.revValue = revValue;
            // The identifier is the SHA-1 digest of the certificate's encoded form, stored with an
            // explicit algorithm identifier whose OID comes from CryptoUtils.getDigestOid.
            Digest digest = Digest.FromData(DigestAlgorithm.FromName("SHA1"), cert.GetEncoded());
            OtherHash otherHash = new OtherHash(new OtherHashAlgAndValue(new AlgorithmIdentifier(new DerObjectIdentifier(CryptoUtils.getDigestOid("SHA1"))), new DerOctetString(digest.getHash())));
            OtherCertID id = new OtherCertID(otherHash);
            this.id = id;
        }

        public override Asn1Object ToAsn1Object()
        {
            Asn1EncodableVector lastV = new Asn1EncodableVector();
            // The order is fixed: identifier first, then the revocation value.
            lastV.Add(this.id.ToAsn1Object());
            lastV.Add(this.revValue.ToAsn1Object());
            return new DerSequence(lastV);
        }
    }
}
