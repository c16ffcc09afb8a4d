using System;
using System.Security.Cryptography.X509Certificates;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace Org.Melrotor.MisaTo.PKCS11_proxy
{
    /// <summary>
    /// A certificate whose private key can sign: from the system store (MS) or from a PKCS#11
    /// token (PKCS11), with the token that holds the key.
    /// </summary>
    public class CertWithKey
    {
        public enum certType
        {
            MS = 0,
            PKCS11 = 1
        }

        public X509Certificate2 MS;
        public X509Certificate BC;
        public certType Type;
        public PKCS11Module.RefToken Token;
        public CertSha1Id Id;
        public int Priority { get; set; }

        public CertWithKey(X509Certificate2 cert)
        {
            MS = cert;
            BC = CryptoUtils.X509_MS2BC(cert);
            Type = certType.MS;
            Id = new CertSha1Id(cert.RawData);
        }

        public CertWithKey(byte[] der, PKCS11Module.RefToken token)
        {
            MS = new X509Certificate2(der);
            BC = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(der);
            Type = certType.PKCS11;
            Token = token;
            Id = new CertSha1Id(der);
        }
    }
}
