/*
 * Holds the result of checking one certificate against a CRL. getInfo downloads the CRL from URL,
 * while tryGetInfo wraps a CRL the caller has already decoded. Both clear earlier results with
 * resetInfo and let ManageCRL obtain or wrap the CRL. They then choose the issuer key: the parent
 * certificate, or the certificate itself when it is self-signed. ManageCRL.processCRL verifies the
 * signature and looks up the serial number, writing state and dates back into this object. When no
 * issuer is known, state stays UNKNOWN.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using Org.BouncyCastle.Crypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public class CRLRevocationInfo : RevocationInfo
    {
        public bool signaturevalid;
        public bool authorityvalid;

        public String thisUpdate;
        public String nextUpdate;

        public Org.BouncyCastle.X509.X509Crl data;

        /// <summary>
        /// When set, getInfo does not fetch anything and only reports incomplete_rev_information.
        /// </summary>
        public Boolean isLdap;

        public CRLRevocationInfo(String URL, Boolean isLdap)
        {
            this.URL = URL;
            this.signaturevalid = false;
            this.state=RevocationInfo._status.UNKNOWN;
            this.isLdap = isLdap;
        }
        
        public CRLRevocationInfo(String URL) : this(URL, false)
        {
        }

        private void resetInfo()
        {
            this.state = RevocationInfo._status.UNKNOWN;
            this.serverInfo = ServerRevocationInformation.unknown;
            data = null;
        }

        public Boolean tryGetInfo(CertificateInfo info, CertificateList resp)
        {
            resetInfo();

            ManageCRL manageCrl = new ManageCRL();

            Org.BouncyCastle.X509.X509Certificate signer = info.father;

            // The CRL comes from the caller, so it counts as downloaded and the server as ok
            // before any check runs.
            responseIsDownloaded = true;
            serverInfo = ServerRevocationInformation.ok;
            data = new X509Crl(resp);
            manageCrl.crl = data;
            
            if (signer == null && info.isSelfSigned())
                signer = info.certificate;

            if (signer != null)
            {
                // Any exception from verification or lookup is caught and true is still returned;
                // processCRL itself records a bad signature as compromised_data.
                try
                {
                    manageCrl.processCRL(signer.GetPublicKey(), info.certificate.SerialNumber, this);
                }
                catch 
                {
                    return true;
                }
            }

            return true;
        }

        public override void getInfo(CertificateInfo info, ManageCert referencedChain)
        {
            resetInfo();

            ManageCRL manageCrl = new ManageCRL();

            if (isLdap)
            {
                serverInfo = ServerRevocationInformation.incomplete_rev_information;
            }
            else if(manageCrl.isLdapUri(URL))
            {
                manageCrl.obtainCRL_ldap(URL, this);
            }
            else
            {
                manageCrl.obtainCRL(URL, this);
            }

            // Only a CRL that was downloaded and parsed (serverInfo ok) is verified; a failed
            // download keeps the status ManageCRL set.
            if (serverInfo == ServerRevocationInformation.ok)
            {
                Org.BouncyCastle.X509.X509Certificate signer = info.father;

                if (signer == null && info.isSelfSigned())
                    signer = info.certificate;

                if (signer != null)
                {
                    manageCrl.processCRL(signer.GetPublicKey(), info.certificate.SerialNumber, this);
                }
            }

            manageCrl = null;
        }

    }
}
