/*
 * Encodes a certificate's revocation summary as DER. The result is a SEQUENCE whose first element
 * is an INTEGER status taken from the certificate's revocation flags. It may be followed by an
 * explicit [0] SEQUENCE with one entry per revocation server. Servers are included only when
 * addAllServers has been called before ToAsn1Object; otherwise only the status is written.
 */
using System;
using System.Collections.Generic;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1.Esf;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public class MelrotorRevValue : Asn1Encodable
    {
        CertificateInfo cert;
        private List<RevocationInfo> listOfServers;

        public MelrotorRevValue (CertificateInfo cert)
        {
            this.cert = cert;
        }

        public static MelrotorRevValue GetInstance(Object obj)
        {
            if (obj == null || obj is MelrotorRevValue)
            {
                return (MelrotorRevValue)obj;
            }

            throw new ArgumentException("Unknown object in 'MelrotorRevValue' factory: "
                + obj.GetType().Name, "obj");
        }
        
        /// <summary>
        /// GOOD and REVOKED both mean an answer exists and map to exists, and they are tested
        /// before NO_INFO; any other flag combination maps to unknown.
        /// </summary>
        private MelrotorRevocationStatus certRevStatus2MelrotorRevocationStatus(CertificateInfo info)
        {
            if (info.certificateRevocationStatus.checkFlag(CertificateInfo._CertificateRevocationStatus.GOOD) ||
                info.certificateRevocationStatus.checkFlag(CertificateInfo._CertificateRevocationStatus.REVOKED))
            { return MelrotorRevocationStatus.exists; }

            if (info.certificateRevocationStatus.checkFlag(CertificateInfo._CertificateRevocationStatus.NO_INFO))
            { return MelrotorRevocationStatus.no_revocation_information; }
            
            return MelrotorRevocationStatus.unknown;
        }
        
        public void addAllServers()
        {
            // Stores the list returned by GetAllList itself, so the servers it holds at encoding
            // time are the ones written.
            this.listOfServers = cert.GetAllList();
        }

        public override Asn1Object ToAsn1Object()
        {
            Asn1EncodableVector v = new Asn1EncodableVector();
            List<RevocationInfo> myListOfServers = this.listOfServers;
            // Without addAllServers the list is null and treated as empty, so the [0] field is
            // left out.
            if (listOfServers == null)
            {
                myListOfServers = new List<RevocationInfo>();
            }
            v.Add(new DerInteger((int)this.certRevStatus2MelrotorRevocationStatus(cert)));
            if (myListOfServers.Count > 0)
            {
                Asn1EncodableVector vector2 = new Asn1EncodableVector();
                for (int i = 0; i < myListOfServers.Count; i++)
                {
                    Asn1EncodableVector vector = new Asn1EncodableVector();
                    // Each server entry is SEQUENCE { type, URL as IA5String, serverInfo, optional
                    // [0] serverStatus }, with enums written as their integer values.
                    vector.Add(new DerInteger((int)myListOfServers[i].type));
                    vector.Add(new DerIA5String(myListOfServers[i].URL));
                    vector.Add(new DerInteger((int)myListOfServers[i].serverInfo));
                    // Only positive statuses are written: an HTTP 404 gives [0] 404, while an
                    // unset status of 0 is left out.
                    if (myListOfServers[i].serverStatus > 0)
                    {
                        vector.Add(new DerTaggedObject(0, new DerInteger(myListOfServers[i].serverStatus)));
                    }
                    vector2.Add(new DerSequence(vector));
                }
                v.Add(new DerTaggedObject(0, new DerSequence(vector2)));
            }
            return new DerSequence(v);
        }
    }
}
