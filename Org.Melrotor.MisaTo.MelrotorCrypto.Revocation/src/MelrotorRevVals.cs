/*
 * Encodes a list of MelrotorRevValue objects as one DER SEQUENCE, each element being that value's
 * own encoding in list order; an empty list gives an empty SEQUENCE.
 */
using System.Collections.Generic;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1.Esf;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public class MelrotorRevVals : Asn1Encodable
    {
        /// <summary>
        /// Holds the caller's list itself, so items added later still appear when it is encoded.
        /// </summary>
        List<MelrotorRevValue> revVals;

        public MelrotorRevVals(List<MelrotorRevValue> revVals)
        {
            this.revVals = revVals;
        }

        public override Asn1Object ToAsn1Object()
        {
            Asn1EncodableVector v = new Asn1EncodableVector();
            for (int i = 0; i < revVals.Count; i++)
            {
                v.Add(revVals[i].ToAsn1Object());
            }
            return new DerSequence(v);
        }
    }
}
