/*
 * Builds a certificate chain upward from a leaf, using loaded intermediate and trusted
 * certificates, and reports problems as X509ChainStatus entries. Load calls must precede Build.
 * Build merges both pools into one search pool, follows issuers by name match and signature check,
 * then judges the top certificate and the CA constraints. Only certificates given to
 * LoadTrustedCertificates count as trusted roots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public class X509CertificateChain
    {
        /// <summary>
        /// Untrusted and trusted pools. Both only grow, since nothing here removes entries.
        /// </summary>
        private List<X509Certificate> _middleCerts;
        private List<X509Certificate> _rootsCerts;
        private List<X509Certificate> allCertificates;

        /// <summary>
        /// Ordered leaf first. The last entry is the self-signed root or the highest certificate
        /// found.
        /// </summary>
        public List<X509Certificate> chain;
        public List<X509ChainStatus> ChainStatus;

        public X509CertificateChain()
        {
            _middleCerts = new List<X509Certificate>();
            _rootsCerts = new List<X509Certificate>();
            allCertificates = new List<X509Certificate>();

            chain = new List<X509Certificate>();
            ChainStatus = new List<X509ChainStatus>();
        }

        public void LoadCertificates(params X509Certificate[] certs)
        {
            _middleCerts.AddRange(certs);
        }
        public void LoadCertificates(IEnumerable<X509Certificate> certs)
        {
            _middleCerts.AddRange(certs);
        }


        public void LoadTrustedCertificates(params X509Certificate[] certs) { _rootsCerts.AddRange(certs); }
        public void LoadTrustedCertificates(IEnumerable<X509Certificate> certs) { _rootsCerts.AddRange(certs); }


        /// <summary>
        /// Rebuilt on every Build, keyed by the SHA-256 of each encoding. Roots are inserted first,
        /// so when both pools hold the same certificate, only one copy enters the search pool.
        /// </summary>
        private void buildAllCertificates()
        {
            allCertificates.Clear();
            Dictionary<string, X509Certificate> dic = new Dictionary<string, X509Certificate>();
            foreach (var cert in _rootsCerts)
            {
                var hashKey = Utils.ToHex(Org.BouncyCastle.Security.DigestUtilities.CalculateDigest("SHA256", cert.GetEncoded()));
                if (!dic.ContainsKey(hashKey))
                {
                    dic.Add(hashKey, cert);
                }
            }
            foreach (var cert in _middleCerts)
            {
                var hashKey = Utils.ToHex(Org.BouncyCastle.Security.DigestUtilities.CalculateDigest("SHA256", cert.GetEncoded()));
                if (!dic.ContainsKey(hashKey))
                {
                    dic.Add(hashKey, cert);
                }
            }
            allCertificates.AddRange(dic.Values);
        }

        /// <summary>
        /// Walks from child to issuer until a self-signed certificate is reached or no parent is
        /// found. It returns true only when no status was added. A loop of certificates with no
        /// self-signed end stops at the first certificate already in the chain.
        /// </summary>
        public bool Build(X509Certificate certificate)
        {
            chain.Clear();
            X509Certificate current = certificate;
            buildAllCertificates();
            while (current != null && !IsSelfSigned(current) && !chain.Contains(current))
            {
                chain.Add(current);
                current = FindCertificateParent(current);
            }
            // A self-signed top is appended here. When the walk ended because no parent was found,
            // current is null and the last added certificate remains the top.
            if (current != null && !chain.Contains(current)) { chain.Add(current); }
            // Clearing here drops the NotSignatureValid entries IsParent recorded during the walk.
            // A name-matching candidate with a bad signature only makes the search continue.
            ChainStatus.Clear();

            /**
             * Check that each child is signed by its parent
             */
            for (int i = 0; i < chain.Count; i++)
            {
                X509Certificate x = chain[i];
                if (!IsValid(x))
                {
                    throw new Exception("Certificate invalid");
                }
            }
            X509Certificate root = chain[chain.Count - 1];
            bool rootFound = IsSelfSigned(root);
            if (rootFound)
            {
                // A self-signed top that arrived only through LoadCertificates is reported as
                // UntrustedRoot.
                if (!_rootsCerts.Contains(root)) { ChainStatus.Add(createStatus(X509ChainStatusFlags.UntrustedRoot)); }
            }
            else
            {
                // The top is not self-signed, so no parent was found for it in either pool.
                ChainStatus.Add(createStatus(X509ChainStatusFlags.PartialChain));
            }
            if (!VerifyCAFlags(rootFound))
            {
                ChainStatus.Add(createStatus(X509ChainStatusFlags.InvalidBasicConstraints));
            }



            if (ChainStatus.Count == 0) { return true; }
            return false;
        }

        /// <summary>
        /// Only Status is set; StatusInformation keeps its default.
        /// </summary>
        private X509ChainStatus createStatus(X509ChainStatusFlags x509ChainStatusFlags)
        {
            return new X509ChainStatus() { Status = x509ChainStatusFlags };
        }

        /// <summary>
        /// Checks the basic constraints of every certificate above the leaf, leaving out a
        /// self-signed root. Each one must be a CA, and its path length limit must allow the CA
        /// certificates below it. For example, with 4 certificates and a root, stop is 2, so the
        /// certificate at index 2 needs a pathLen of at least 1.
        /// </summary>
        private bool VerifyCAFlags(bool rootFound)
        {
            int stop = chain.Count - 1;
            if (rootFound) { stop--; }

            if (stop > 0)
            {
                for (int i = 1; i <= stop; i++)
                {
                    try
                    {
                        X509Certificate x = chain[i];
                        // Versions 1 and 2 carry no extensions and pass unchecked. A v3
                        // certificate without the basic constraints extension also passes.
                        if (x.Version > 2)
                        {
                            Asn1OctetString ds = x.GetExtensionValue(new DerObjectIdentifier("2.5.29.19"));
                            if (ds != null)
                            {
                                BasicConstraints bc = BasicConstraints.GetInstance(X509ExtensionUtilities.FromExtensionValue(ds));
                                if (!bc.IsCA()) { return false; }
                                if (bc.PathLenConstraint != null)
                                {
                                    // i - 1 counts the CA certificates below this one, excluding
                                    // the leaf. At index 1, any limit, including 0, is enough.
                                    if (bc.PathLenConstraint.CompareTo(new Org.BouncyCastle.Math.BigInteger((i - 1).ToString())) < 0) { return false; }
                                }
                            }
                        }

                    }
                    catch (Exception ex) { return false; }


                }
            }
            return true;
        }

        private bool IsValid(X509Certificate x)
        {

            return true;
        }


        private X509Certificate FindCertificateParent(X509Certificate x)
        {
            foreach (var cer in allCertificates)
            {
                if (IsParent(x, cer)) { return cer; }
            }
            return null;
        }

        /// <summary>
        /// Names are compared first, so signature verification runs only for candidates whose
        /// subject matches the child's issuer.
        /// </summary>
        private bool IsParent(X509Certificate child, X509Certificate parent)
        {
            /**
             * Check  DN equivalence
             */
            if (!parent.SubjectDN.Equivalent(child.IssuerDN)) { return false; }
            /**
             * Check signature
             */
            if (!Verify(child, parent.GetPublicKey()))
            {
                ChainStatus.Add(createStatus(X509ChainStatusFlags.NotSignatureValid));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any exception, whether from a wrong key or an unsupported algorithm, yields false.
        /// </summary>
        private bool Verify(X509Certificate child, Org.BouncyCastle.Crypto.AsymmetricKeyParameter key)
        {
            try
            {
                child.Verify(key);
                return true;
            }
            catch (Exception ex) { }
            return false;
        }
        /// <summary>
        /// Requires both an identical name and a signature valid under its own key. A certificate
        /// naming itself but signed by another key is walked past in search of a parent.
        /// </summary>
        private bool IsSelfSigned(X509Certificate x)
        {
            return (x.IssuerDN.Equivalent(x.SubjectDN) && Verify(x, x.GetPublicKey()));
        }
    }
}
