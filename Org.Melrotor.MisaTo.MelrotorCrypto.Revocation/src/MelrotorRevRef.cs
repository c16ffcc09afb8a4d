/*
 * Refers to a MelrotorRevValue by hash instead of embedding it: its encoding is an OtherHash
 * holding the SHA-1 digest of the value's DER encoding.
 */
using System;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Asn1.Esf;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public class MelrotorRevRef : Asn1Encodable
    {
        private readonly MelrotorRevValue rev;

        /// <summary>
        /// Returns null or an existing MelrotorRevValue unchanged; any other object throws
        /// ArgumentException.
        /// </summary>
        public static MelrotorRevValue GetInstance(Object obj)
        {
            if (obj == null || obj is MelrotorRevValue)
            {
                return (MelrotorRevValue)obj;
            }

            throw new ArgumentException("Unknown object in 'MelrotorRevValue' factory: "
                + obj.GetType().Name, "obj");
        }

        public MelrotorRevRef(CertificateInfo certInfo)
        {
            this.rev = new MelrotorRevValue(certInfo);
        }

        public MelrotorRevRef(MelrotorRevValue rev)
        {
            this.rev = rev;
        }

        public override Asn1Object ToAsn1Object()
        {
            // The digest covers the whole encoding of the referenced value, so any change to its
            // status or server list changes the hash.
            byte[] valRev = rev.GetEncoded();
            Digest digest = Digest.FromData(DigestAlgorithm.FromName("SHA1"), valRev);
            byte[] valDigest = digest.getHash();

            OtherHash otherHash = new OtherHash(valDigest);
            return otherHash.ToAsn1Object();
        }
    }
}
