/*
 * Reads key material and digest algorithms out of XML signatures and wraps one signature's signer
 * for the verifier. XMLDigest and SignatureMethod turn algorithm URIs into digest OIDs. XMLSigner
 * collects a certificate and/or an RSA modulus and exponent, and checks that they agree.
 * XAdESSigner exposes a SignatureObject through ICmsSigner; it keeps its results in one
 * XAdESMatch, filled by the SetMatch calls, and a ManageCert chain built by updateCertificate.
 * Until updateCertificate succeeds with a certificate, getMGCert returns null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.X509;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Org.Melrotor.MisaTo.API_verificacion.CAdES;
using Org.Melrotor.MisaTo.API_verificacion.Common;
using Org.Melrotor.MisaTo.API_verificacion.Interfaces;

namespace Org.Melrotor.MisaTo.API_verificacion.XAdES
{
    /// <summary>
    /// A digest given in XML: algorithm URI and Base64 value.
    /// </summary>
    public class XMLDigest
    {
        public DerObjectIdentifier algorithm;
        public byte[] value;

        public XMLDigest(string algUri, string b64)
        {
            algorithm = algorithmFromUri(algUri);
            // FromBase64String throws FormatException when the text is not Base64.
            value = Convert.FromBase64String(b64);
        }

        public static Digest createDigest(string algUri, string b64)
        {
            XMLDigest d = new XMLDigest(algUri, b64);
            // The decoded value is taken as an already computed digest; nothing is hashed here.
            return Digest.FromPrecalculatedData(d.algorithm, d.value);
        }

        /// <summary>
        /// The digest OID of an XML digest or signature method URI, or of a plain name ("SHA1").
        /// </summary>
        internal static DerObjectIdentifier algorithmFromUri(string uri)
        {
            // Keeps the text after '#' in upper case, or the whole string when there is no '#'.
            // For example, "...xmlenc#sha256" gives "SHA256" and a plain "sha1" gives "SHA1".
            string name = uri.Substring(uri.IndexOf('#') + 1).ToUpperInvariant();
            // Signature method names carry the key algorithm first. "...xmldsig-more#rsa-sha256"
            // becomes "RSA-SHA256", and the part after the last dash, "SHA256", is kept.
            if (name.Contains("-")) name = name.Substring(name.LastIndexOf('-') + 1);
            return DigestAlgorithm.FromName(name).id;
        }
    }

    /// <summary>
    /// The SignatureMethod of a SignedInfo: digest it signs with.
    /// </summary>
    public class SignatureMethod
    {
        public DerObjectIdentifier digest;

        public SignatureMethod(XmlNode node)
        {
            // Only the digest half of the signing algorithm is kept, e.g. the SHA-256 OID for an
            // RSA-SHA256 method.
            digest = XMLDigest.algorithmFromUri(XMLUtilities.GetGenericAttribute(node, "Algorithm").Value);
        }
    }

    /// <summary>
    /// The public key of an XML signature: from its certificate or its RSAKeyValue.
    /// </summary>
    public class XMLSigner
    {
        public X509Certificate cert;
        public BigInteger rsaModulus;
        public BigInteger rsaExponent;

        public static X509Certificate parseCertificate(XmlNode node)
        {
            return new X509CertificateParser().ReadCertificate(Convert.FromBase64String(node.InnerText));
        }

        public void SetModulus(string b64)
        {
            // Sign 1 reads the decoded bytes as an unsigned big-endian magnitude, so a leading
            // byte of 0x80 or more still gives a positive number.
            rsaModulus = new BigInteger(1, Convert.FromBase64String(b64));
        }

        public void SetExponent(string b64)
        {
            rsaExponent = new BigInteger(1, Convert.FromBase64String(b64));
        }

        public void SetCertificate(X509Certificate cert)
        {
            this.cert = cert;
        }

        public RsaKeyParameters getRSAKey()
        {
            // A certificate takes precedence over a separately given modulus and exponent; a
            // certificate whose key is not RSA makes the cast throw.
            if (cert != null) return (RsaKeyParameters)cert.GetPublicKey();
            return new RsaKeyParameters(false, rsaModulus, rsaExponent);
        }

        public bool hasPublicKey()
        {
            // A bare key needs both modulus and exponent; a certificate alone is enough.
            return cert != null || (rsaModulus != null && rsaExponent != null);
        }

        /// <summary>
        /// A KeyValue given beside the certificate must be the certificate's key.
        /// </summary>
        public bool hasIntegrity()
        {
            // With no certificate, or no modulus to compare, there is nothing to contradict, so
            // the result is true.
            if (cert == null || rsaModulus == null) return true;
            RsaKeyParameters k = cert.GetPublicKey() as RsaKeyParameters;
            // The exponent is compared only when one was given, so a matching modulus with no
            // exponent still passes.
            return k != null && k.Modulus.Equals(rsaModulus) && (rsaExponent == null || k.Exponent.Equals(rsaExponent));
        }
    }

    /// <summary>
    /// The signer of an XML signature.
    /// </summary>
    public class XAdESSigner : ICmsSigner
    {
        private SignatureObject so;
        private XAdESMatch match = new XAdESMatch();
        private ManageCert mgcert;
        public Cms ts;

        public XAdESSigner(SignatureObject so)
        {
            this.so = so;
        }

        /// <summary>
        /// Builds the chain of the signing certificate with the certificates the signature
        /// carries, and gets its revocation online.
        /// </summary>
        public void updateCertificate(X509Certificate cert, List<X509Certificate> list)
        {
            // Stored before the null check, so a null certificate clears the signer while leaving
            // any earlier mgcert in place.
            match.signerCert = cert;
            if (cert == null) return;
            ManageCert mg = new ManageCert();
            mg.SetCertificate(cert);
            // The certificates the signature carries, converted to the .NET form, and any global
            // stores of the Verification reached through the signature's container are offered to
            // chain building.
            foreach (X509Certificate c in list)
                mg.ExtraStore.Add(CryptoUtils.X509_BC2MS(c));
            Verification v = so.getReference().reference.reference;
            if (v.globalCertStores != null)
                mg.ExtraStore.AddRange(v.globalCertStores.getAllMsCollection());
            // The chain is built once the extra stores are filled; the signing time, when known,
            // is set after that and before revocation is fetched.
            mg.BuildChain();
            if (so.SigninTimeDateTime != null) mg.SetTimeReference(so.SigninTimeDateTime.Value);
            // A failure while fetching revocation is only logged, and mgcert is still stored, so
            // the signer keeps its chain.
            try
            {
                mg.GetRevocation4Chain(true);
            }
            catch (Exception e)
            {
                v.Log(e.Message);
            }
            mgcert = mg;
        }

        public XAdESMatch getXmlMatch()
        {
            return match;
        }

        public void SetMatch(bool ok, Digest digest, Digest digestCMP)
        {
            match.matchData = ok;
            match.dataDigest = digest;
            match.dataDigestCMP = digestCMP;
        }

        /// <summary>
        /// Sets the attribute result, then fills data, digest and comparison digest through the
        /// three-argument overload.
        /// </summary>
        public void SetMatch(bool attributes, bool data, Digest digest, Digest digestCMP)
        {
            match.matchAttributes = attributes;
            SetMatch(data, digest, digestCMP);
        }

        public ICms getICms()
        {
            return so;
        }

        public string getSignerSubjectDN()
        {
            // With reverse set to true, the DN's components are listed in reverse order, using
            // BouncyCastle's default attribute symbols.
            return match.signerCert.SubjectDN.ToString(true, Org.BouncyCastle.Asn1.X509.X509Name.DefaultSymbols);
        }

        public ManageCert getMGCert()
        {
            return mgcert;
        }

        public DateTime? getSigningTime()
        {
            return so.SigninTimeDateTime;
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
            // These XML signers always report no attached revocation and no policy data: false and
            // null.
            return false;
        }

        public EpesData getEpes()
        {
            return null;
        }
    }
}
