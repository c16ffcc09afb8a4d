/*
 * Tracks one certificate's validity at a reference time and its revocation status. Revocation
 * sources come from the certificate's CRL distribution points and authority information access
 * extensions, plus any caller-supplied extra URLs. They are held as OCSP and CRL source objects
 * and consulted in a fixed order, OCSP first, until one gives a definite answer. Each consulted
 * result is mapped to a flag, and the flags of all sources are then merged, with revoked taking
 * precedence over good, then temporary and then permanent failure. Per-source results are reused
 * until they are older than a process-wide interval, while UseExternalRevocation applies OCSP
 * responses and CRLs the caller already holds.
 */
using System.Security.Cryptography.X509Certificates;
using Org.Melrotor.MisaTo.PKCS11_proxy;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1.X509;
using System.IO;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Math;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    /// <summary>
    /// The revocation methods read the public certificate and father fields directly, so both must
    /// be set before GetRevocationInfo or UseExternalRevocation runs. Collected sources and their
    /// cached results live in this instance and survive between calls.
    /// </summary>
    public class CertificateInfo
    {
        public X509Certificate certificate;
        public X509Certificate2 certificateMS;
        public CertWithKey certificateWithKey;
        public X509Certificate father;  //is a Bouncy X509
        private string _id;
        /// <summary>
        /// Computed once, on first read, as the hex SHA-256 of the DER encoding, then cached in
        /// _id. Reassigning the public certificate field afterwards does not change it.
        /// </summary>
        public string Id
        {
            get
            {
                if (_id == null)
                {
                    _id = Utils.ToHex(DigestUtilities.CalculateDigest("SHA256", certificate.GetEncoded()));
                }
                return _id;
            }
        }

        /// <summary>
        /// Starts with no flags. The constructors taking a BouncyCastle certificate mark it
        /// UNKNOWN, and RefreshValidity replaces it with computed flags.
        /// </summary>
        public EnumFlags<_CertValidity> certValidity = new EnumFlags<_CertValidity>();

        /**
        * State of the collection of revocation lists
        */
        public enum _RevocationListStatus
        {
            /// <summary>
            /// NOT_COLLECTED holds until GetListRevocation runs. After that, OK means at least one
            /// CRL or OCSP source was found, and NOT_EXISTS means none was.
            /// </summary>
            NOT_COLLECTED = 1,
            OK = 2,
            NOT_EXISTS = 3
        };

        public enum _RevocationListType
        {
            URI = 0,
            LDAP = 1,
            OCSP = 2
        }

        /**
         * Represents all the possible values of authenticity of the certificate
         */
        [Flags]
        public enum _CertValidity
        {
            /// <summary>
            /// Each value is a single bit, so several problems can be held at once. UNKNOWN is
            /// zero, which is the absence of every bit.
            /// </summary>
            UNKNOWN = 0,
            OK = 1,
            CERT_NOT_YET_VALID = 2,
            CERT_EXPIRED = 4,
            CERT_PURPOSE_INVALID = 8 /* Certificate can't be used for the desired purpose */
        }

        /**
         * Represents the status of a certificate
         */
        [Flags]
        public enum _CertificateRevocationStatus
        {
            /**
             * For Logical or opration of flags
             */
            NONE = 0,
            /**
             * No information is downloaded
             */
            NO_INFO = 1,

            /**
             * Returned when a certificate has more than one CRL and none of themo contains necesary values
             */
            INCOMPLETE_INFO = 2,
            /**
             * Response from server that the given certificate is valid
             */
            GOOD = 4,
            /**
             * Response from server that the given certificate is revoked
             * In this case the state will contain the reason of the revocation
             */
            REVOKED = 8,
            /**
             * Temporal fail :)
             * This case should be achieved when the server returns a BOF or a code value different
             * from 0 in the server_info value.
             * */
            TEMP_FAIL = 16,
            /**
             * Some kind of permanent fail. This happens when the server returns a value for server_info
             * other than 0
             */
            PERM_FAIL = 32

        }

        /// <summary>
        /// Static, so it is shared by every instance. While null, the cache interval is 5 minutes.
        /// </summary>
        private static TimeDelegate timeDelegateGlobal = null;
        public delegate int TimeDelegate();

        /// <summary>
        /// Passing null restores the 5-minute default for all instances.
        /// </summary>
        public static void setTimeCache(TimeDelegate tDelegate)
        {
            timeDelegateGlobal = tDelegate;
        }
        /// <summary>
        /// Evaluated on each cache check, so a newly installed delegate takes effect immediately.
        /// The delegate returns minutes; for example, 10 yields a 10-minute span.
        /// </summary>
        public static TimeSpan intervalCache
        {
            get
            {
                int minutes = 5;
                if (timeDelegateGlobal != null)
                {
                    minutes = timeDelegateGlobal.Invoke();
                }
                TimeSpan time = new TimeSpan(0, minutes, 0);
                return time;
            }
        }

        /// <summary>
        /// The last source consulted in the latest lookup: either the one whose definite state
        /// ended the loop, or the final source in the list.
        /// </summary>
        private RevocationInfo _mainRevocationObject;

        public RevocationInfo mainRevocationObject
        {
            get
            {
                return _mainRevocationObject;
            }
        }

        //CRL
        private List<CRLRevocationInfo> listHTTPCRL;
        /// <summary>
        /// These lists are null until resetRevocationInfo runs. The LDAP list receives
        /// directory-name distribution points and also every CRL URL from extraLists.
        /// </summary>
        private List<CRLRevocationInfo> listLDAPCRL;

        //OCSP
        private List<OCSPRevocationInfo> listOCSP;

        /// <summary>
        /// Matches the runtime type name of the BouncyCastle public key against "rsa", ignoring
        /// case.
        /// </summary>
        private bool isRSA()
        {
            if (certificate.GetPublicKey().GetType().ToString().ToLower().Contains("rsa"))
                return true;
            return false;
        }
        /// <summary>
        /// True when the signature verifies under the certificate's own key. Any exception, whether
        /// a bad signature or an unsupported algorithm, yields false. Unlike the chain builder, it
        /// does not compare issuer and subject names.
        /// </summary>
        public bool isSelfSigned()
        {
            try
            {
                certificate.Verify(certificate.GetPublicKey());
                return true;
            }
            catch (Exception ex)
            { }
            return false;
        }

        /// <summary>
        /// GetValidity updates and returns the same object when it is non-null, so certValidity is
        /// changed in place.
        /// </summary>
        public void RefreshValidity(DateTime refTime)
        {
            certValidity = GetValidity(refTime, certValidity);
        }
        /// <summary>
        /// Computes the time and key-usage flags against refTime. A null argument starts from a
        /// fresh flag set, so the result does not depend on earlier flags.
        /// </summary>
        public EnumFlags<_CertValidity> GetValidity(DateTime refTime, EnumFlags<_CertValidity> validity)
        {
            if (validity == null)
            {
                validity = new EnumFlags<_CertValidity>();
                validity.set(_CertValidity.UNKNOWN);
            }
            // Clears every flag this method computes, so that a result from an earlier reference
            // time cannot remain.
            validity.delete(_CertValidity.OK | _CertValidity.CERT_NOT_YET_VALID | _CertValidity.CERT_EXPIRED | _CertValidity.CERT_PURPOSE_INVALID);
            // Both bounds are compared in UTC. A refTime exactly at NotAfter still counts as
            // valid. NotBefore is checked only when the certificate is not expired, so the two
            // time flags never appear together.
            if (refTime.ToUniversalTime().CompareTo(certificate.NotAfter.ToUniversalTime()) > 0)
            {
                validity.add(_CertValidity.CERT_EXPIRED);
            }
            else
            {
                if (refTime.ToUniversalTime().CompareTo(certificate.NotBefore.ToUniversalTime()) < 0)
                {
                    validity.add(_CertValidity.CERT_NOT_YET_VALID);
                }
            }
            // Bits follow X.509 KeyUsage order: 0 digitalSignature, 2 keyEncipherment, 3
            // dataEncipherment, 4 keyAgreement, 7 encipherOnly, 8 decipherOnly. A certificate
            // without the extension gets no purpose check. Example: keyEncipherment alone lacks
            // bit 0 and has bit 2, so CERT_PURPOSE_INVALID is added; keyCertSign alone passes.
            bool[] keyUsage = certificate.GetKeyUsage();
            if (keyUsage != null)
            {
                if (!keyUsage[0])   //Solo puede utilizarse para ser verificado
                {
                    if (keyUsage[2] || keyUsage[3] || keyUsage[4] || keyUsage[7] || keyUsage[8]) { validity.add(_CertValidity.CERT_PURPOSE_INVALID); }
                }
            }

            // OK is set only when none of the problem flags was added.
            if (validity.enumValue == 0)
            {
                validity.set(_CertValidity.OK);
            }
            return validity;
        }

        /// <summary>
        /// Read only while sources are collected. Entries added later take effect at the next
        /// collection, which UseExternalRevocation always performs but GetRevocationInfo performs
        /// only while the status is NOT_COLLECTED.
        /// </summary>
        public List<extraList> extraLists = new List<extraList>();
        private _RevocationListStatus _revocationListStatus = _RevocationListStatus.NOT_COLLECTED;
        private EnumFlags<_CertificateRevocationStatus> _certificateRevocationStatus = new EnumFlags<_CertificateRevocationStatus>(_CertificateRevocationStatus.NO_INFO);


        /// <summary>
        /// getExtraList uses only the CRL and OCSP types. An entry of any other type is ignored.
        /// </summary>
        public class extraList
        {
            public RevocationInfo.RevocationType type;
            public string URL;
            public extraList(RevocationInfo.RevocationType type, string URL)
            {
                this.type = type; this.URL = URL;
            }
        }

        /// <summary>
        /// father stays null here, and the OCSP source methods need it, along with the certificate,
        /// to build the certificate ID.
        /// </summary>
        public CertificateInfo(X509Certificate2 certificate)
        {
            this.certificate = CryptoUtils.X509_MS2BC(certificate);  //Pasamos de Microsoft X509Certificate a BouncyCastle X509
            _revocationListStatus = _RevocationListStatus.NOT_COLLECTED;
        }
        public CertificateInfo(X509Certificate certificate, X509Certificate father)
        {
            this.certificate = certificate;
            this.father = father;
            certValidity.set(_CertValidity.UNKNOWN);
        }
        public CertificateInfo(X509Certificate certificate, X509Certificate father, X509Certificate2 certificateMS, CertWithKey certificateWithKey)
        {
            this.certificate = certificate;
            this.father = father;
            this.certificateMS = certificateMS;
            this.certificateWithKey = certificateWithKey;
            certValidity.set(_CertValidity.UNKNOWN);
        }


        /// <summary>
        /// Order is OCSP, then HTTP CRLs, then LDAP and extra CRLs. The lookup loops follow this
        /// order, so it decides which source answers first when they stop early. The source lists
        /// must already be initialised.
        /// </summary>
        public List<RevocationInfo> GetAllList()
        {
            List<RevocationInfo> list = new List<RevocationInfo>();
            foreach (var lista in new IEnumerable<RevocationInfo>[] { listOCSP, listHTTPCRL, listLDAPCRL })
            {
                foreach (var item in lista)
                {
                    list.Add(item);
                }
            }
            return list;
        }
        /// <summary>
        /// Leaves _certificateRevocationStatus and extraLists untouched. Any earlier per-source
        /// results are dropped together with the old lists.
        /// </summary>
        private void resetRevocationInfo()
        {
            listHTTPCRL = new List<CRLRevocationInfo>();
            listLDAPCRL = new List<CRLRevocationInfo>();
            listOCSP = new List<OCSPRevocationInfo>();
            _revocationListStatus = _RevocationListStatus.NOT_COLLECTED; //NO lista obtenida
        }

        public _RevocationListStatus revocationListStatus
        {
            get { return _revocationListStatus; }
        }
        public EnumFlags<_CertificateRevocationStatus> certificateRevocationStatus
        {
            get { return _certificateRevocationStatus; }
        }

        /// <summary>
        /// Collection order matters: the distribution points and OCSP URLs from the certificate are
        /// added first, and extra lists are appended after them. For example, a certificate with no
        /// extensions and one extra OCSP URL ends with status OK.
        /// </summary>
        private void GetListRevocation()
        {
            resetRevocationInfo();
            getCRLList();   ///Obtiene URIs
            getOCSPList();
            if (extraLists.Count > 0)
                getExtraList();

            if ((listHTTPCRL.Count == 0) && (listLDAPCRL.Count == 0) && (listOCSP.Count == 0))
            {
                _revocationListStatus = _RevocationListStatus.NOT_EXISTS;
            }
            else
            {
                _revocationListStatus = _RevocationListStatus.OK;
            }
        }

        /// <summary>
        /// Extra CRL URLs are created with the same false flag as HTTP distribution points. They go
        /// to the LDAP list, so they are tried after the certificate's own HTTP CRLs.
        /// </summary>
        private void getExtraList()
        {
            foreach (var item in extraLists)
            {
                switch (item.type)
                {
                    case RevocationInfo.RevocationType.CRL:
                        listLDAPCRL.Add(new CRLRevocationInfo(item.URL, false));
                        break;
                    case RevocationInfo.RevocationType.OCSP:
                        listOCSP.Add(new OCSPRevocationInfo(item.URL));
                        break;
                }
            }
        }

        /// <summary>
        /// GOOD or REVOKED is carried through only when the server reported ok. Any other state, or
        /// any server outcome other than ok, becomes PERM_FAIL. updateFlags later replaces this
        /// value once the loop ends.
        /// </summary>
        private void mapRevocationStatus(RevocationInfo ri)
        {
            if (ri.serverInfo == ServerRevocationInformation.ok)
            {
                switch (ri.state)
                {
                    case RevocationInfo._status.GOOD:
                        _certificateRevocationStatus.set(_CertificateRevocationStatus.GOOD);
                        break;
                    case RevocationInfo._status.REVOKED:
                        _certificateRevocationStatus.set(_CertificateRevocationStatus.REVOKED);
                        break;
                    default:
                        _certificateRevocationStatus.set(_CertificateRevocationStatus.PERM_FAIL);
                        break;
                }
            }
            else
            {
                _certificateRevocationStatus.set(_CertificateRevocationStatus.PERM_FAIL);
            }
        }

        /**
         * Get the status of the certificate from externally supplied OCSP responses and CRLs
         */
        public void UseExternalRevocation(List<BasicOcspResponse> ocsp, List<CertificateList> crl, ManageCert referencedChain)
        {
            // Always re-collects the sources, so cached results from an earlier GetRevocationInfo
            // are discarded.
            resetRevocationInfo();
            GetListRevocation();
            _certificateRevocationStatus.set(_CertificateRevocationStatus.NO_INFO);
            _mainRevocationObject = null;
            if (_revocationListStatus == _RevocationListStatus.OK)
            {
                List<RevocationInfo> lista = GetAllList();
                // Responses are consumed in order, and an index advances only when a source
                // accepts its item. Example: two OCSP sources and one response. If the first
                // source accepts it but stays UNKNOWN, the second source gets nothing. If the
                // first rejects it, the second receives the same response.
                int ocspIndex = 0;
                int crlIndex = 0;
                if (lista.Count > 0)
                {
                    for (int i = 0; i < lista.Count; i++)
                    {
                        RevocationInfo revo = lista[i];
                        if (revo is OCSPRevocationInfo)
                        {
                            if (ocspIndex < ocsp.Count)
                            {
                                if (((OCSPRevocationInfo)revo).tryGetInfo(this, ocsp[ocspIndex], referencedChain))
                                {
                                    ocspIndex++;
                                }
                            }
                        }
                        else
                        {
                            if (revo is CRLRevocationInfo)
                            {
                                if (crlIndex < crl.Count)
                                {
                                    if (((CRLRevocationInfo)revo).tryGetInfo(this, crl[crlIndex]))
                                    {
                                        crlIndex++;
                                    }
                                }
                            }
                        }

                        // Sources without a matching response are still mapped, using their
                        // freshly reset state.
                        mapRevocationStatus(revo);
                        _mainRevocationObject = revo;
                        if (revo.state != RevocationInfo._status.UNKNOWN)
                        {
                            break;  //exit from for because we have found result!
                        }
                    }
                    // Merges every collected source, including those the loop never reached.
                    updateFlags(lista);
                }
            }
        }

        /// <summary>
        /// The defaults are: temporary failures are not refetched, the lookup stops at the first
        /// definite answer, and there is no reference chain for verifying OCSP responses.
        /// </summary>
        public void GetRevocationInfo()
        {
            GetRevocationInfo(false);
        }
        public void GetRevocationInfo(bool updateTempFail)
        {
            GetRevocationInfo(updateTempFail, false);
        }
        public void GetRevocationInfo(bool updateTempFail, bool completeChain)
        {
            GetRevocationInfo(updateTempFail, completeChain, null);
        }


        /**
         * Try to get all status of the certificate from internet
         */
        public void GetRevocationInfo(bool updateTempFail, bool completeChain, ManageCert referencedChain)
        {
            // lista_creada is true when sources were collected by an earlier call. In that case
            // only stale sources, or temporarily failed ones when requested, are queried again,
            // and extraLists is not re-read.
            bool lista_creada = false;
            if (revocationListStatus == _RevocationListStatus.NOT_COLLECTED)
            {
                GetListRevocation();
            }
            else
            {
                lista_creada = true;
            }
            _certificateRevocationStatus.set(_CertificateRevocationStatus.NO_INFO);
            _mainRevocationObject = null;
            if (_revocationListStatus == _RevocationListStatus.OK)
            {
                List<RevocationInfo> lista = GetAllList();
                if (lista.Count > 0)
                {
                    for (int i = 0; i < lista.Count; i++)
                    {
                        RevocationInfo revo = lista[i];
                        if (lista_creada) //Si ya existe la lista, hacer update del status de toda la cadena, para confirmar cual es el correcto
                        {
                            // A TEMP_FAIL source is refreshed only when updateTempFail is set.
                            // Staleness, checked next, forces a refresh in every case.
                            bool update_current_revocation = true;
                            if (updateTempFail == false) { update_current_revocation = false; }
                            else
                            {
                                if (revo.GetAsCertificateRevocationStatus() != CertificateInfo._CertificateRevocationStatus.TEMP_FAIL)
                                {
                                    update_current_revocation = false;
                                }
                            }
                            //Comprobamos tiempo de cache
                            if (intervalCache.CompareTo((DateTime.Now - revo.timeOfRevocationCached)) == -1)
                            {
                                // Reached when the interval is shorter than the time since
                                // caching. With 5 minutes, a result cached 7 minutes ago is
                                // refetched, while one cached 3 minutes ago, or exactly 5, is
                                // reused.
                                update_current_revocation = true;

                            }


                            if (update_current_revocation)
                            {
                                revo.getInfo(this, referencedChain);

                            }
                        }
                        else
                        {
                            revo.getInfo(this, referencedChain);

                        }
                        mapRevocationStatus(revo);  //para que si está lista creada, machaque el valor, sin que haya pasado por ella

                        _mainRevocationObject = revo;
                        // With completeChain set, every source is queried. Otherwise the loop
                        // stops at the first source whose state is not UNKNOWN.
                        if ((!completeChain) && (revo.state != RevocationInfo._status.UNKNOWN))
                        {
                            break;  //exit from for because we have found result!
                        }
                    }
                    updateFlags(lista);
                }
                else
                {
                    _certificateRevocationStatus.set(_CertificateRevocationStatus.NO_INFO);
                }
            }
        }



        /// <summary>
        /// general_or collects every flag any source reports, and general_and keeps only the flags
        /// all sources share. Priority is REVOKED, then GOOD, TEMP_FAIL and PERM_FAIL. Example:
        /// sources reporting GOOD then REVOKED give REVOKED, even though GOOD came first.
        /// </summary>
        private void updateFlags(List<RevocationInfo> listRevInfo)
        {
            EnumFlags<_CertificateRevocationStatus> general_or = new EnumFlags<_CertificateRevocationStatus>();
            EnumFlags<_CertificateRevocationStatus> general_and = new EnumFlags<_CertificateRevocationStatus>();
            for (int i = 0; i < listRevInfo.Count; i++)
            {
                general_or.add(listRevInfo[i].GetAsCertificateRevocationStatus());
                if (i == 0)
                {
                    general_and.set(listRevInfo[i].GetAsCertificateRevocationStatus());
                }
                else
                {
                    general_and.intersec(listRevInfo[i].GetAsCertificateRevocationStatus());
                }
            }
            /*
             Revoked OR Good OR TempFail OR PermFail AND Incomplete_info/No_Info
             */
            //Revoked
            if (general_or.checkFlag(_CertificateRevocationStatus.REVOKED)) { _certificateRevocationStatus.set(_CertificateRevocationStatus.REVOKED); return; }
            //Good
            if (general_or.checkFlag(_CertificateRevocationStatus.GOOD)) { _certificateRevocationStatus.set(_CertificateRevocationStatus.GOOD); return; }
            //TempFail
            if (general_or.checkFlag(_CertificateRevocationStatus.TEMP_FAIL)) { _certificateRevocationStatus.set(_CertificateRevocationStatus.TEMP_FAIL); return; }
            //PermFail
            if (general_or.checkFlag(_CertificateRevocationStatus.PERM_FAIL)) { _certificateRevocationStatus.set(_CertificateRevocationStatus.PERM_FAIL); return; }

            // Reached only when no source has a definite or failure flag. INCOMPLETE_INFO requires
            // every source to report it. A mix of INCOMPLETE_INFO and NO_INFO shares no flag, so
            // the result is NO_INFO.
            if (general_and.checkFlag(_CertificateRevocationStatus.INCOMPLETE_INFO)) { _certificateRevocationStatus.set(_CertificateRevocationStatus.INCOMPLETE_INFO); return; }

            _certificateRevocationStatus.set(_CertificateRevocationStatus.NO_INFO);
        }


        /**
        * Get the list of CRL from the current certificate
        */
        private void getCRLList()
        {
            // URI names become HTTP sources flagged false, and directory names become LDAP sources
            // flagged true, using the X509Name string. Other name types are skipped. Any failure,
            // such as a point whose name is not a general-names list, ends the scan, and entries
            // already added stay.
            try
            {
                Asn1Object obj = CryptoUtils.GetExtensionValue(certificate, X509Extensions.CrlDistributionPoints.Id);
                if (obj == null)
                {
                    return;
                }
                CrlDistPoint dist = CrlDistPoint.GetInstance((Asn1Sequence)obj);
                foreach (DistributionPoint p in dist.GetDistributionPoints())
                {
                    GeneralNames n = (GeneralNames)p.DistributionPointName.Name;
                    GeneralName[] gns = n.GetNames();
                    for (int j = 0; j < gns.Length; j++)
                    {
                        if (gns[j].TagNo == GeneralName.UniformResourceIdentifier)
                        {
                            //tenemos la dirección URI
                            DerStringBase derStr = (DerStringBase)gns[j].Name;
                            listHTTPCRL.Add(new CRLRevocationInfo(derStr.GetString(), false));
                        }
                        else
                        {
                            if (gns[j].TagNo == GeneralName.DirectoryName)
                            {
                                X509Name xname = X509Name.GetInstance(gns[j].Name);
                                listLDAPCRL.Add(new CRLRevocationInfo(xname.ToString(), true));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Re-encodes the extension and parses it as a sequence of access descriptions, each
        /// holding a method identifier and a location. A parse or cast failure ends the scan, and
        /// earlier entries remain.
        /// </summary>
        private void getOCSPList()
        {
            List<string> ocspList = new List<string>();
            try
            {
                Asn1Object obj = CryptoUtils.GetExtensionValue(certificate, X509Extensions.AuthorityInfoAccess.Id);
                if (obj == null)
                {
                    return;
                }
                Stream istream = new MemoryStream((obj as Asn1Encodable).GetEncoded());
                Asn1InputStream ais = new Asn1InputStream(istream);
                Asn1Sequence ss = (Asn1Sequence)ais.ReadObject();
                foreach (Asn1Sequence sggg in ss)
                {
                    DerObjectIdentifier oid = (DerObjectIdentifier)sggg[0];
                    // Only descriptions with this access method are taken. Their location is read
                    // as an IA5 string and becomes an OCSP source.
                    if (oid.Id.Equals("1.3.6.1.5.5.7.48.1"))
                    {
                        Asn1TaggedObject atg = (Asn1TaggedObject)sggg[1];
                        Org.BouncyCastle.Asn1.X509.GeneralName gnb = Org.BouncyCastle.Asn1.X509.GeneralName.GetInstance(atg);
                        listOCSP.Add(new OCSPRevocationInfo(((DerStringBase)DerIA5String.GetInstance(gnb.Name)).GetString()));  //Tenemos la URI de la OCSP
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }



    }
}
