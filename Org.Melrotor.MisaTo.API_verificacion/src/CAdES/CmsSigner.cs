/*
 * Wraps one SignerInformation of a parsed CMS and answers the verification interface from it.
 * SetupChain feeds the signer certificate's chain builder with certificates from the containing
 * Cms, any extra ones and the run-wide stores, then attaches revocation data. Only after
 * SetupChain has run do getMGCert, IsAttachedRevocation and getSignerSubjectDN give results, and
 * fillEpes must likewise run before getEpes. The digests from getDataDigest and getExternalDigest
 * are read from match, which this class does not fill.
 */
using System;
using System.Collections.Generic;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Esf;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Org.Melrotor.MisaTo.API_verificacion.Common;
using Org.Melrotor.MisaTo.API_verificacion.Interfaces;

namespace Org.Melrotor.MisaTo.API_verificacion.CAdES
{
    /// <summary>
    /// One SignerInformation of a Cms, with its match results, chain and time stamps.
    /// </summary>
    public class CmsSigner : ICmsSigner
    {
        public SignMatch match = new SignMatch();
        public SignerInformation sig;
        public List<Cms> cmsChilds = new List<Cms>();
        public ManageCert mgcert;
        /// <summary>
        /// The Cms holding this signer; four reference hops up from it reach the object with the
        /// run's certificate stores and log.
        /// </summary>
        public Cms reference;
        /// <summary>
        /// True only when GetRevocation4Signer returned true; if that call throws, this stays
        /// false.
        /// </summary>
        private bool attachedRevocation;
        private EpesData epes;

        public CmsSigner(SignerInformation sig, Cms reference)
        {
            this.sig = sig;
            this.reference = reference;
        }

        /// <summary>
        /// Builds the signer certificate's chain with the certificates the signature carries, sets
        /// the signing time and gets revocation: first what the signature holds, then online.
        /// </summary>
        public void SetupChain(X509Certificate cert, List<X509Certificate> extra)
        {
            match.signerCert = cert;
            ManageCert mg = new ManageCert();
            mg.SetCertificate(cert);
            List<X509Certificate> certs = reference.getAllInternalX509Recursive();
            if (extra != null) certs.AddRange(extra);
            foreach (X509Certificate c in certs)
                mg.ExtraStore.Add(CryptoUtils.X509_BC2MS(c));
            GlobalCertStores stores = reference.reference.reference.reference.globalCertStores;
            if (stores != null)
                mg.ExtraStore.AddRange(stores.getAllMsCollection());
            mg.BuildChain();
            DateTime? t = getSigningTime();
            // The signing time, when present, is set after the chain is built and before any
            // revocation lookup.
            if (t != null) mg.SetTimeReference(t.Value);
            try
            {
                // A failure while reading embedded revocation data is ignored, and the online
                // lookup below still runs.
                attachedRevocation = mg.GetRevocation4Signer(sig);
            }
            catch { }
            try
            {
                mg.GetRevocation4Chain(true);
            }
            catch (Exception e)
            {
                // A failed online lookup is logged, not thrown, so the chain is kept without that
                // revocation data.
                reference.reference.reference.reference.Log(e.Message);
            }
            // Assigned last: if anything before the revocation steps throws, mgcert keeps its
            // previous value.
            mgcert = mg;
        }

        /// <summary>
        /// Reads the commitment type and signature policy of the signed attributes.
        /// </summary>
        public void fillEpes()
        {
            EpesData e = new EpesData();
            // Only the first value of the commitment attribute is read.
            List<Asn1Encodable> commit = CryptoUtils.getAttributes(sig.SignedAttributes, "commitmentType");
            if (commit != null)
            {
                string name = CryptoUtils.OID.getName(CommitmentTypeIndication.GetInstance(commit[0]).CommitmentTypeID);
                // The commitment OID's name is matched against the enum names; with no match,
                // hasCommitment stays false.
                foreach (SignerCommitments sc in Enum.GetValues(typeof(SignerCommitments)))
                {
                    if (sc.ToString() == name)
                    {
                        e.signerCommitment = sc;
                        e.hasCommitment = true;
                    }
                }
            }
            List<Asn1Encodable> policy = CryptoUtils.getAttributes(sig.SignedAttributes, "idSigningPolicy");
            if (policy != null)
            {
                SignaturePolicyId pid = SignaturePolicyIdentifier.GetInstance(policy[0]).SignaturePolicyId;
                // An implied policy has no SignaturePolicyId, so nothing is recorded for it.
                if (pid != null)
                {
                    e.hasPolicy = true;
                    e.policyId = pid.SigPolicyIdentifier.Id;
                    OtherHashAlgAndValue h = pid.SigPolicyHash;
                    // Any hash algorithm other than SHA-1 is recorded as SHA2.
                    e.policyHashAlg = h.HashAlgorithm.Algorithm.Equals(DigestAlgorithm.FromName("SHA1").id) ? PolicyHashAlg.SHA1 : PolicyHashAlg.SHA2;
                    e.policyHashValue = Convert.ToBase64String(h.GetHashValue());
                    SigPolicyQualifierInfo[] q = pid.GetSigPolicyQualifiers();
                    // Only the first qualifier is read, as an IA5String.
                    if (q != null && q.Length > 0)
                        e.policyUri = DerIA5String.GetInstance(q[0].SigQualifier).GetString();
                }
            }
            // epes stays null when neither a known commitment nor an explicit policy was found.
            epes = (e.hasCommitment || e.hasPolicy) ? e : null;
        }

        public ICms getICms()
        {
            return reference;
        }

        public string getSignerSubjectDN()
        {
            // Needs SetupChain to have set the certificate; the true argument reverses the DN's
            // component order.
            return match.signerCert.SubjectDN.ToString(true, Org.BouncyCastle.Asn1.X509.X509Name.DefaultSymbols);
        }

        public ManageCert getMGCert()
        {
            return mgcert;
        }

        public DateTime? getSigningTime()
        {
            return CryptoUtils.getSigningTime(sig.SignedAttributes);
        }

        public SignMatch getMatch()
        {
            return match;
        }

        public BaseDigest getDataDigest()
        {
            return match.dataDigest;
        }

        public BaseDigest getExternalDigest()
        {
            return match.dataDigestCMP;
        }

        public bool IsAttachedRevocation()
        {
            return attachedRevocation;
        }

        public EpesData getEpes()
        {
            return epes;
        }
    }
}
