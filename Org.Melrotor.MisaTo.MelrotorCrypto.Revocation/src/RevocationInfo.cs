/*
 * Common state for one revocation source, CRL or OCSP: the server URL, how contacting it went
 * (serverInfo and serverStatus), the certificate state it reported and the related times.
 * Subclasses fill these fields in getInfo. GetAsCertificateRevocationStatus then combines
 * serverInfo and state into a single certificate status.
 */
using Org.BouncyCastle.X509;
using System;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public abstract class RevocationInfo
    {
        public enum _status { UNKNOWN, GOOD, REVOKED };

        public enum RevocationType { CRL, OCSP }; 
        /// <summary>
        /// Taken from the runtime subtype: OCSPRevocationInfo reports OCSP, and every other
        /// subclass reports CRL.
        /// </summary>
        public RevocationType type
        {
            get
            {
                if(this is OCSPRevocationInfo)
                {
                    return RevocationType.OCSP;
                }
                return RevocationType.CRL;
            }
        }

        public string URL;

        public abstract void getInfo(CertificateInfo info, ManageCert referencedChain);

        /// <summary>
        /// Runs the check without a reference chain.
        /// </summary>
        public void getInfo (CertificateInfo info)
        {
            getInfo(info, null);
        }
        
        public ServerRevocationInformation serverInfo = ServerRevocationInformation.unknown;

        /// <summary>
        /// Protocol status code from the server, such as an HTTP status; stays 0 when no status was
        /// received.
        /// </summary>
        public int serverStatus;

        public bool responseIsDownloaded;

        public DateTime revocationTime;

        public DateTime updateTime;

        public DateTime timeOfRevocationCached;

        public RevocationInfo._status state=RevocationInfo._status.UNKNOWN;

        public void addExtraInfo(String s)
        {
        }

        public CertificateInfo._CertificateRevocationStatus GetAsCertificateRevocationStatus()
        {
            // Only an ok server lets the certificate state through. Values not listed, such as
            // compromised_data, invalid_data and unaccesible_server, fall to the default
            // TEMP_FAIL, so a bad CRL signature ends up as TEMP_FAIL.
            switch (this.serverInfo)
            {
                case ServerRevocationInformation.incomplete_rev_information: return CertificateInfo._CertificateRevocationStatus.INCOMPLETE_INFO;
                case ServerRevocationInformation.bad_url_server: return CertificateInfo._CertificateRevocationStatus.PERM_FAIL;
                case ServerRevocationInformation.ok:
                    if (this.state==RevocationInfo._status.GOOD) return CertificateInfo._CertificateRevocationStatus.GOOD;
                    if (this.state == RevocationInfo._status.REVOKED) return CertificateInfo._CertificateRevocationStatus.REVOKED;
                    // A response that was fetched and parsed but gave no verdict, e.g. a CRL whose
                    // issuer was unknown, counts as a temporary failure.
                    if (this.state == RevocationInfo._status.UNKNOWN) return CertificateInfo._CertificateRevocationStatus.TEMP_FAIL;
                    throw new Exception("Error en GetAsCertificateRevocationStatus");
                case ServerRevocationInformation.no_revocation_information: return CertificateInfo._CertificateRevocationStatus.NO_INFO;
                case ServerRevocationInformation.internal_error: return CertificateInfo._CertificateRevocationStatus.PERM_FAIL;
                case ServerRevocationInformation.unknown: return CertificateInfo._CertificateRevocationStatus.TEMP_FAIL;
                default: return CertificateInfo._CertificateRevocationStatus.TEMP_FAIL;
            }
        }

        public object data
        {
            get
            {
                // The casts select the subclass's own data member, which hides this property;
                // reading this.data here would call this same property again.
                if (this is OCSPRevocationInfo)
                {
                    return ((OCSPRevocationInfo)this).data;
                }
                else if (this is CRLRevocationInfo)
                {
                    return ((CRLRevocationInfo)this).data;
                }
                return null;
            }
        }
    }
}
