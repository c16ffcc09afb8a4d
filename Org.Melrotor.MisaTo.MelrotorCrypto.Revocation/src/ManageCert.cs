using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Org.BouncyCastle.X509;
using Org.Melrotor.MisaTo.PKCS11_proxy;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.Tsp;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Asn1.Icao;
using Org.BouncyCastle.Asn1.Esf;
using Org.BouncyCastle.Asn1.Ess;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Asn1.Oiw;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using AttributeTable = Org.BouncyCastle.Asn1.Cms.AttributeTable;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    #region Public Class ManageCert
    /// <summary>
    /// A class representing the X.509 certificate's chain and revocation
    /// This class manages operations involving X.509 certificate's chain and revocation. 
    /// It allows to obtain the trust chain for a certificate which might be built with or without chain's certificates, and obtain custom revocation lists
    /// (revocation values stored in SignedAttributes and UnsignedAttributes fields from a SIGN object defined by Org.BouncyCastle.Cms
    /// https://github.com/bcgit/bc-csharp/tree/master/crypto/src/cms 
    /// </summary>
    /// 
    public class ManageCert
        {
        /// <summary>
        /// Date measure
        /// </summary>
        private const int certDesplazamiento = 1;
        /// <summary>
        /// Digest alg to get de number
        /// </summary>
        private const string refsHashAlg = "SHA256";
        /// <summary>
        /// Digest alg to check revRefs2 algorithm
        /// </summary>
        private const string hashAlgSHA1 = "SHA1";

        /// <summary>
        /// The certificate
        /// </summary>
        private Org.BouncyCastle.X509.X509Certificate certificate;


        /// <summary>
        /// The certificate2 M$
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509Certificate2 certificateMS;


        /// <summary>
        /// Certificate with key if we signed externally
        /// </summary>
        private Org.Melrotor.MisaTo.PKCS11_proxy.CertWithKey certificateWithKey;
        /// <summary>
        /// IsCertificateChain?
        /// </summary>
        private bool chainIsLoaded;
        /// <summary>
        /// The chain
        /// </summary>
        private CertificateInfo[] chain;
        /// <summary>
        /// Dictionary to find the issuer of a given certificate
        /// Obsolete
        /// </summary>
        public Dictionary<string, CertificateInfo> certificateRevocation;



        private DateTime? timeOnDate;
        private DateTime timeOnNow;
        /// <summary>
        /// The store
        /// </summary>
        private X509Certificate2Collection _store;

        /// <summary>
        /// Gets the chain.
        /// </summary>
        /// <returns>
        /// The trust path of the certificate
        /// </returns>
        public CertificateInfo[] GetChain()
            {
            return chain;

            }

        /// <summary>
        /// Builds the certificate revocation
        /// </summary>
        private void BuildCertificateRevocation()
            {
            certificateRevocation = new Dictionary<string, CertificateInfo>();
            for (int i = 0; i < chain.Length; i++)
                {
                certificateRevocation[chain[i].Id] = chain[i];
                }

            }

        /// <summary>
        /// Gets the Simple chain.
        /// </summary>
        /// <returns>
        /// A X509Certificate Bouncy Castle array of the chain of the certificate which is to be checked.
        /// </returns>
        /// <remarks>
        /// Returns null if there is no certificate in the chain.
        /// </remarks>
        public X509Certificate[] GetSimpleChain()
            {
            // Index 0 of the chain is always the certificate that was set. A missing or empty
            // chain yields null rather than an empty array.
            if (chain == null || chain.Length == 0)
                {
                return null;
                }
            X509Certificate[] returnChain = new X509Certificate[chain.Length];
            for (int i = 0; i < chain.Length; i++)
                {
                returnChain[i] = chain[i].certificate;
                }
            return returnChain;

            }
        /// <summary>
        /// Gets the certificate.
        /// </summary>
        /// <returns>
        /// A CertificateInfo for the given certificate, which must have been already stored with SetCertificate()
        /// </returns>
        /// <remarks>
        /// Returns null if there is no certificate in the chain.
        /// </remarks>
        public CertificateInfo GetCertificate()
            {
            if (chain == null || chain.Length == 0)
                {
                return null;
                }
            return chain[0];
            }
        /// <summary>
        /// Gets the BC certificate.
        /// </summary>
        /// <returns>
        /// The Bouncy Castle certificate
        /// </returns>
        /// <remarks>
        /// Returns null if there is no certificate in the chain.
        /// </remarks>
        /// 
        public X509Certificate GetCertificateBC()
            {
            return GetCertificate().certificate;
            }

        /// <summary>
        /// Gets the M$ certificate.
        /// </summary>
        /// <returns>
        /// The .NET Framework certificate
        /// </returns>
        public System.Security.Cryptography.X509Certificates.X509Certificate2 GetCertificateMS()
            {
            return chain[0].certificateMS;
            }

        /// <summary>
        /// Gets the certificate with key.
        /// </summary>
        /// <returns>
        /// The Org.Melrotor.MisaTo.PKCS11_proxy.CertWithKey certificate
        /// </returns>
        public Org.Melrotor.MisaTo.PKCS11_proxy.CertWithKey GetCertificateWithKey()
            {
            return chain[0].certificateWithKey;

            }

        /// <summary>
        /// Flags with the status of the chain on the date NOW
        /// </summary>
        /// <value>
        /// The chain flags on now.
        /// </value>

        public EnumFlags<_ChainFlagsEnum> chainFlagsOnNow
            {
            get
                {
                if (!chainIsLoaded)
                    {
                    throw new Exception("Se intentó ver el estado de la cadena antes de cargarla");
                    }
                return _chainFlagsOnNow;
                }
            }

        /// <summary>
        /// Status flag on a choosen date instead of NOW
        /// </summary>
        /// <value>
        /// The chain flags on given date.
        /// </value>
        public EnumFlags<_ChainFlagsEnum> chainFlagsOnDate
            {
            get
                {
                if (!chainIsLoaded)
                    {
                    throw new Exception("Se intentó ver el estado de la cadena antes de cargarla");
                    }
                if (!timeOnDate.HasValue)
                    {
                    // When no reference date has been set, the flags for now are returned instead.
                    return chainFlagsOnNow;
                    }
                return _chainFlagsOnDate;
                }
            }

        /// <summary>
        /// Sets the time reference for offline checking as a date instead of now. 
        /// </summary>
        /// <remarks>
        /// Time references only modify the status of the flags, they don't get more revocation info on the moment, so it overcharges the information already stored
        /// </remarks>
        /// <param name="reference">
        /// A DateTime 
        /// </param>
		
        public void SetTimeReference(DateTime reference)
            {
            timeOnDate = reference;
            if (chainIsLoaded)
                {
                // Start the date flags from a copy of the flags for now, so chain-build statuses
                // such as UNTRUSTED_ROOT or PARTIAL_CHAIN carry over; only the time-dependent
                // flags are then recomputed for the chosen date.
                _chainFlagsOnDate.enumValue = _chainFlagsOnNow.enumValue;
                RefreshCertOfflineStatus(timeOnDate.Value, ref _chainFlagsOnDate);
                // Revocation data may not have been loaded yet. Any failure here is swallowed, so
                // setting a time reference always succeeds and leaves only the offline flags
                // updated for that date.
                try
                    {
                    updateRevocationInfo(timeOnDate.Value, ref _chainFlagsOnDate);
                    }
                catch
                    {
                    }
                }
            }

        /// <summary>
        /// Flags with the status of the chain. For internal use
        /// </summary>
        private EnumFlags<_ChainFlagsEnum> _chainFlagsOnNow = new EnumFlags<_ChainFlagsEnum>();
        private EnumFlags<_ChainFlagsEnum> _chainFlagsOnDate = new EnumFlags<_ChainFlagsEnum>();


        /// <summary>
        /// For internal use
        /// </summary>
        private void ResetChain()
            {
            certificate = null;


            chainIsLoaded = false;
            chain = null;
            _chainFlagsOnNow.set(_ChainFlagsEnum.NONE);
            _chainFlagsOnDate.set(_ChainFlagsEnum.NONE);
            }

        /// <summary>
        /// Constructor
        /// </summary>
        public ManageCert()
            {
            ResetChain();
            }

        /// <summary>
        /// Sets the certificate.
        /// </summary>
        /// <param name="certificate">The certificate (M$).</param>
        public void SetCertificate(X509Certificate2 certificate)
            {
            // Setting a new certificate drops any chain and flags built for the previous one.
            ResetChain();

            certificateMS = certificate;
            this.certificate = CryptoUtils.X509_MS2BC(certificate);
            }

        public X509Certificate2Collection ExtraStore
            {
            get
                {
                // The store is created on first access, so callers can add certificates without
                // assigning it first.
                if (_store == null)
                    {
                    _store = new X509Certificate2Collection();
                    }
                return _store;
                }
            set
                {
                this._store = value;
                }

            }

        /// <summary>
        /// Sets the certificate.
        /// </summary>
        /// <param name="certificate">The certificate (BC).</param>
        public void SetCertificate(X509Certificate certificate)
            {
            SetCertificate(CryptoUtils.X509_BC2MS(certificate));
            }

        /// <summary>
        /// Sets the certificate.
        /// </summary>
        /// <param name="certificate">The certificate (from Org.Melrotor.MisaTo.PKCS11_proxy).</param>
        public void SetCertificate(CertWithKey certificate)
            {
            ResetChain();
            certificateWithKey = certificate;

            this.certificate = certificate.BC;
            this.certificateMS = certificate.MS;

            }



        /// <summary>
        /// Builds the chain bc.
        /// </summary>
        public void BuildChainBC()
            {
            X509CertificateChain chain = new X509CertificateChain();
            if (_store != null)
                {
                // Each certificate in the extra store is converted to BouncyCastle form and
                // offered as a candidate issuer before the chain is built.
                foreach (X509Certificate2 _certMS in _store)
                    {
                    X509Certificate certBC = CryptoUtils.X509_MS2BC(_certMS);
                    chain.LoadCertificates(new X509Certificate[] { certBC });
                    }
                }



            // The time for "now" is fixed when the chain is built. Later revocation updates are
            // judged against this moment, not the moment of each call.
            timeOnNow = DateTime.Now;
            if (certificate == null)
                {
                throw new System.Exception("No se estableció el certificado de la cadena");
                }

            chain.Build(CryptoUtils.X509_MS2BC(this.certificateMS));
            // Only three build statuses are mapped to flags; any other status is ignored. The
            // flags are cleared only when at least one status is reported.
            if (chain.ChainStatus.Count > 0)
                {
                _chainFlagsOnNow.set(_ChainFlagsEnum.NONE);
                for (int i = 0; i < chain.ChainStatus.Count; i++)
                    {
                    X509ChainStatus chainStatus = chain.ChainStatus[i];
                    string STATUS = ((X509ChainStatusFlags)chainStatus.Status).ToString();
                    switch (STATUS)
                        {
                        case "NotSignatureValid":
                            _chainFlagsOnNow.add(_ChainFlagsEnum.NOT_SIGNATURE_VALID);
                            break;
                        case "UntrustedRoot":
                            _chainFlagsOnNow.add(_ChainFlagsEnum.UNTRUSTED_ROOT);
                            break;
                        case "PartialChain":
                            _chainFlagsOnNow.add(_ChainFlagsEnum.PARTIAL_CHAIN);
                            break;
                        }
                    }
                }
            if (chain.chain.Count > 0)
                {
                this.chain = new CertificateInfo[chain.chain.Count];
                for (int i = 0; i < chain.chain.Count; i++)
                    {
                    X509Certificate parent;
                    // Each element's parent is the next element in the chain. The last element is
                    // its own parent only when it is self-signed, otherwise it has no parent
                    // (null).
                    if ((i + 1) < chain.chain.Count)
                        {
                        parent = chain.chain[i + 1];

                        }
                    else
                        {
                        X509Certificate ca = chain.chain[i];
                        bool isSelfSigned = CryptoUtils.isSelfSigned(ca);
                        if (isSelfSigned)
                            {
                            parent = ca;
                            }
                        else
                            {
                            parent = null;
                            }
                        }
                    X509Certificate hijo = chain.chain[i];
                    CertificateInfo cInfo;
                    // Only the first element, the certificate being checked, keeps the .NET
                    // certificate and the key-bearing certificate. The intermediates only keep
                    // their certificate and parent.
                    if (i == 0)
                        {
                        cInfo = new CertificateInfo(hijo, parent, CryptoUtils.X509_BC2MS(chain.chain[i]), certificateWithKey);
                        }
                    else
                        {
                        cInfo = new CertificateInfo(hijo, parent);
                        }
                    this.chain[i] = cInfo;

                    }
                // The id lookup is built and chainIsLoaded is set before RefreshCertOfflineStatus
                // runs, because that method throws while the chain is not marked as loaded.
                BuildCertificateRevocation();
                chainIsLoaded = true;
                RefreshCertOfflineStatus(timeOnNow, ref _chainFlagsOnNow);
                if (timeOnDate.HasValue)
                    {
                    _chainFlagsOnDate.enumValue = _chainFlagsOnNow.enumValue;
                    RefreshCertOfflineStatus(timeOnDate.Value, ref _chainFlagsOnDate);
                    }
                return;
                }
            throw new System.Exception("A pesar de pasarnos un certificado, .NET no ha sido capaz de construir NADA");


            }

        /// <summary>
        /// Builds the chain.
        /// </summary>
        public void BuildChain()
            {
            timeOnNow = DateTime.Now;
            // false selects the current user's stores rather than the machine stores.
            X509Chain chain = new X509Chain(false);
            //automatic revocation is never checked
            if (certificate == null)
                {
                throw new System.Exception("No se estableció el certificado de la cadena");
                }
            //(we'll do it)
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllFlags; // ERROR_NOT_SUPPORTED means that we don't get status which is very useful
            // .NET never checks revocation here. Revocation is obtained separately through
            // GetRevocation4Chain and the embedded revocation values.
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.RevocationFlag = X509RevocationFlag.EndCertificateOnly; // lo dejamos así por defecto, aunque luego lo madrugaremos todo.

            // This limits the time spent fetching missing issuer certificates online to 5 seconds.
            chain.ChainPolicy.UrlRetrievalTimeout = new TimeSpan(0, 0, 5);

            if (_store != null)
                {
                chain.ChainPolicy.ExtraStore.AddRange(_store);
                }

            chain.Build(certificateMS);

            if (chain.ChainStatus.Length > 0)
                {
                _chainFlagsOnNow.set(_ChainFlagsEnum.NONE);
                for (int i = 0; i < chain.ChainStatus.Length; i++)
                    {
                    string STATUS = ((X509ChainStatusFlags)chain.ChainStatus[i].Status).ToString();

                    switch (STATUS)
                        {
                        case "NotSignatureValid":
                            _chainFlagsOnNow.add(_ChainFlagsEnum.NOT_SIGNATURE_VALID);
                            break;
                        case "UntrustedRoot":
                            _chainFlagsOnNow.add(_ChainFlagsEnum.UNTRUSTED_ROOT);
                            break;
                        case "PartialChain":
                            _chainFlagsOnNow.add(_ChainFlagsEnum.PARTIAL_CHAIN);
                            break;
                        }


                    }

                }
            // The chain elements are ordered from the certificate itself up to the top-most
            // certificate found, so index 0 is always the certificate being checked.
            if (chain.ChainElements.Count > 0)
                {
                this.chain = new CertificateInfo[chain.ChainElements.Count];
                for (int i = 0; i < chain.ChainElements.Count; i++)
                    {
                    X509Certificate parent;
                    if ((i + 1) < chain.ChainElements.Count)
                        {
                        parent = CryptoUtils.X509_MS2BC(chain.ChainElements[i + 1].Certificate);

                        }
                    else
                        {
                        X509Certificate ca = CryptoUtils.X509_MS2BC(chain.ChainElements[i].Certificate);
                        bool isSelfSigned = CryptoUtils.isSelfSigned(ca);
                        if (isSelfSigned)
                            {
                            parent = ca;
                            }
                        else
                            {
                            parent = null;
                            }
                        }
                    X509Certificate hijo = CryptoUtils.X509_MS2BC(chain.ChainElements[i].Certificate);
                    CertificateInfo cInfo;
                    if (i == 0)
                        {
                        // The first element keeps the .NET certificate object returned by the
                        // chain, plus the key-bearing certificate if one was set.
                        cInfo = cInfo = new CertificateInfo(hijo, parent, chain.ChainElements[i].Certificate, certificateWithKey);
                        }
                    else
                        {
                        cInfo = new CertificateInfo(hijo, parent);
                        }
                    this.chain[i] = cInfo;

                    }
                BuildCertificateRevocation();
                chainIsLoaded = true;
                RefreshCertOfflineStatus(timeOnNow, ref _chainFlagsOnNow);
                if (timeOnDate.HasValue)
                    {
                    _chainFlagsOnDate.enumValue = _chainFlagsOnNow.enumValue;
                    RefreshCertOfflineStatus(timeOnDate.Value, ref _chainFlagsOnDate);
                    }
                return;
                }
            throw new System.Exception("A pesar de pasarnos un certificado, .NET no ha sido capaz de construir NADA");


            }

        /// <summary>
        /// Refreshes the state of the certificate's status for given flags.
        /// </summary>
        /// <param name="refTime">The reference time.</param>
        /// <param name="flags">The flags.</param>
        /// <exception cref="System.Exception">No se puede obtener la revocación de una cadena inexistente</exception>
        public void RefreshCertOfflineStatus(DateTime refTime, ref EnumFlags<_ChainFlagsEnum> flags)
            {
            if (!chainIsLoaded)
                {
                throw new Exception("No se puede obtener la revocación de una cadena inexistente");
                }

            // Only the offline, time-related flags are cleared first, so repeated calls with
            // different dates do not accumulate them. The build-status flags set elsewhere are
            // left untouched.
            flags.delete(_ChainFlagsEnum.NOT_TIME_VALID | _ChainFlagsEnum.CERT_SELF_SIGNED | _ChainFlagsEnum.CERT_NOT_YET_VALID | _ChainFlagsEnum.CERT_EXPIRED | _ChainFlagsEnum.CERT_PURPOSE_INVALID);
            for (int i = 0; i < chain.Length; i++)
                {

                CertificateInfo cInfo = chain[i];
                cInfo.RefreshValidity(refTime);
                // The signer's certificate reports each validity problem as its own flag. The
                // other certificates in the chain only raise the combined NOT_TIME_VALID flag.
                if (i == 0)
                    {
                    //only thing to update in revref1 is cert_not_yet_valid, cert_expired and cert_usage invalid (Status of first element in offline)
                    if (cInfo.certValidity.checkFlag(CertificateInfo._CertValidity.CERT_NOT_YET_VALID))
                        {
                        flags.add(_ChainFlagsEnum.CERT_NOT_YET_VALID);
                        }
                    if (cInfo.certValidity.checkFlag(CertificateInfo._CertValidity.CERT_EXPIRED))
                        {
                        flags.add(_ChainFlagsEnum.CERT_EXPIRED);


                        }
                    if (cInfo.certValidity.checkFlag(CertificateInfo._CertValidity.CERT_PURPOSE_INVALID))
                        {
                        flags.add(_ChainFlagsEnum.CERT_PURPOSE_INVALID);


                        }
                    if (cInfo.isSelfSigned())
                        {
                        flags.add(_ChainFlagsEnum.CERT_SELF_SIGNED);
                        }
                    }
                else
                    {
                    //revref2
                    if (cInfo.certValidity.checkFlag(CertificateInfo._CertValidity.CERT_NOT_YET_VALID) || cInfo.certValidity.checkFlag(CertificateInfo._CertValidity.CERT_EXPIRED))
                        {
                        // If an issuer in the path is outside its validity period at refTime, the
                        // whole chain is marked NOT_TIME_VALID.
                        flags.add(_ChainFlagsEnum.NOT_TIME_VALID);
                        //"If any certificate in the trust path is properly expired, 
                        //then the certificate whose authenticity is being checked at
                        //the time of its creation was potentially expired."

                        }

                    }



                }

            }

        /// <summary>
        /// Loads revocation information about the certificate chain
        /// included in the object to retrieve
        /// </summary>
        public void GetRevocation4Chain()
            {
            GetRevocation4Chain(false);
            }

        /// <summary>
        /// GetRevocation4s the chain.
        /// </summary>
        /// <param name="updateTempFail">if set to <c>true</c> [update temporary failure].</param>
        /// <exception cref="System.Exception">No se puede obtener la revocación de una cadena inexistente</exception>
        public void GetRevocation4Chain(bool updateTempFail)
            {
            GetRevocation4Chain(updateTempFail, false);
            }

        /// <summary>
        /// Gets the revocation for certificate chain.
        /// </summary>
        /// <param name="updateTempFail">if we need to update other flags in case the revocation check fails</param>
        /// <param name="completeChain">if we need to get revocation for all chain even if not necessary (eg: revocation info only for the cert to verify is enough)</param>
        /// <exception cref="Exception">No se puede obtener la revocación de una cadena inexistente</exception>
        public void GetRevocation4Chain(bool updateTempFail, bool completeChain)
            {
            if (!chainIsLoaded)
                {
                throw new Exception("No se puede obtener la revocación de una cadena inexistente");
                }

            // Each element fetches its own revocation data with the parameters given. The
            // chain-level flags are then rebuilt from the per-certificate statuses.
            for (int i = 0; i < chain.Length; i++)
                {
                chain[i].GetRevocationInfo(updateTempFail, completeChain, this);
                }
            updateRevocationInfo(timeOnNow, ref _chainFlagsOnNow);
            if (timeOnDate.HasValue)
                {
                updateRevocationInfo(timeOnDate.Value, ref _chainFlagsOnDate);
                }
            }

        /// <summary>
        /// Gets the revocation for signer.
        /// </summary>
        /// <param name="siv">The SignerInformation of the signed content.</param>
        /// <returns>
        /// If an error happened, false
        /// </returns>
        /// <exception cref="System.Exception">No se puede obtener la revocación de una cadena inexistente</exception>
        public bool GetRevocation4Signer(SignerInformation siv)
            {
            try
                {
                if (!chainIsLoaded)
                    {
                    throw new Exception("No se puede obtener la revocación de una cadena inexistente");
                    }
                //atributos revocación firma
                List<Asn1Encodable> RevocationRefs = null;
                List<Asn1Encodable> RevocationValues = null;

                //Comparación
                List<X509Certificate> certChain = new List<X509Certificate>();

                Dictionary<hashType, int> linkCertChain = new Dictionary<hashType, int>();

                Dictionary<int, hashType?> linkRefs = new Dictionary<int, hashType?>();
                Dictionary<string, DerObjectIdentifier> estructAlgHash = new Dictionary<string, DerObjectIdentifier>();

                //Atributo SigningCertificateV2: Límite o inicio ruta confianza = refSignCert[0]
                List<Asn1Encodable> SigningCertificateV2 = null;

                hashType refHash = new hashType();
                // signingCertificateV2 is preferred. Only if it is absent, or present more than
                // once, does the code fall back to the older signingCertificate attribute.
                SigningCertificateV2 = CryptoUtils.getAttributes(siv.SignedAttributes, "signingCertificateV2");
                if (SigningCertificateV2 != null && SigningCertificateV2.Count == 1)
                    {
                    //Cojo y separo
                    DerSequence seq = (DerSequence)SigningCertificateV2[0];
                    if (seq != null && seq.Count > 0)
                        {
                        DerSequence seq1 = (DerSequence)seq[0];

                        EssCertIDv2 essCertIDv2 = EssCertIDv2.GetInstance(seq1[0]);
                        //Saco OID
                        refHash.oid = essCertIDv2.HashAlgorithm.Algorithm;

                        refHash.value = essCertIDv2.GetCertHash();

                        }
                    }
                else
                    {
                    SigningCertificateV2 = CryptoUtils.getAttributes(siv.SignedAttributes, "signingCertificate");
                    if (SigningCertificateV2 != null && SigningCertificateV2.Count == 1)
                        {
                        //Cojo y separo
                        DerSequence seq = (DerSequence)SigningCertificateV2[0];
                        if (seq != null && seq.Count > 0)
                            {
                            DerSequence seq1 = (DerSequence)seq[0];

                            EssCertID essCertIDv2 = EssCertID.GetInstance(seq1[0]);
                            //Saco OID: siempre SHA1
                            refHash.oid = OiwObjectIdentifiers.IdSha1;
                            refHash.value = essCertIDv2.GetCertHash();

                            }
                        }
                    }

                int i = 0;
                // Without a signer certificate hash there is nothing to anchor the chain
                // comparison, so no revocation is read.
                if (refHash.value == null)
                    {
                    return false;
                    }
                // Index 0 is always the signer's own reference. The certificateRefs entries that
                // follow take indices 1, 2 and so on, mirroring the chain order.
                linkRefs[i] = refHash;
                // Dictionary.Add throws on a duplicate hash. The outer catch then turns that into
                // a false result.
                linkCertChain.Add(refHash, i++);

                if (!estructAlgHash.ContainsKey(refHash.oid.Id))
                    {
                    //si no lo contiene, le meto su alg e hijo
                    estructAlgHash.Add(refHash.oid.Id, refHash.oid);

                    }
                // Atributo certificateRefs, referencias de cada certificado de la cadena
                RevocationRefs = CryptoUtils.getAttributes(siv.UnsignedAttributes, "certificateRefs");
                if (RevocationRefs != null && RevocationRefs.Count == 1)
                    {
                    CompleteCertificateRefs complRevocRefs = CompleteCertificateRefs.GetInstance(RevocationRefs[0]);

                    OtherCertID[] ocspIDS = complRevocRefs.GetOtherCertIDs();


                    foreach (OtherCertID revocRefs in ocspIDS)
                        {

                        //Construcción del Objecto refsHash, valor con Objecto revref + valor del hash en cada iteracion                        

                        hashType refs = new hashType();

                        refs.oid = revocRefs.OtherCertHash.HashAlgorithm.Algorithm;
                        refs.value = revocRefs.OtherCertHash.GetHashValue();

                        //Fin creación del Objecto refs
                        if (refs.oid != null)
                            {
                            // A reference that repeats a hash already present throws here. The
                            // whole lookup then returns false.
                            linkCertChain.Add(refs, i);
                            if (!estructAlgHash.ContainsKey(refs.oid.Id))
                                {
                                //si no lo contiene, le meto su alg e hijo
                                estructAlgHash.Add(refs.oid.Id, refs.oid);

                                }
                            linkRefs[i] = refs;
                            i++;
                            }
                        }
                    }
                //Atributo certificateValues, certificados de la cadena

                RevocationValues = CryptoUtils.getAttributes(siv.UnsignedAttributes, "certificateValues");
                List<X509Certificate> certsItera = new List<X509Certificate>();

                if (RevocationValues != null && RevocationValues.Count == 1)
                    {
                    //cojo attributo de asn1
                    Org.BouncyCastle.Asn1.Esf.CertificateValues cert = Org.BouncyCastle.Asn1.Esf.CertificateValues.GetInstance(RevocationValues[0]);
                    //saco array de certificados de ese attributo
                    X509CertificateStructure[] saveCerts = cert.GetCertificates();

                    foreach (X509CertificateStructure admiter in saveCerts)
                        {
                        certsItera.Add(new X509Certificate(admiter));
                        }



                    }
                return GetRevocation4RevocationRefsAndValues(siv.UnsignedAttributes, linkCertChain, linkRefs);




                }
            catch (Exception)
                {

                }
            return false;
            }


        public bool GetRevocation4RefsAndValues(Asn1Object RefsAndValues)
            {
            try
                {
                // Only a DER set is accepted as input, the form produced by
                // GetRevocationRefsAndValues.
                if (!(RefsAndValues is DerSet))
                    {
                    return false;
                    }
                DerSet seqRefsAndValues = (DerSet)RefsAndValues;
                AttributeTable at = new AttributeTable(seqRefsAndValues);

                //Metemos la estructura de los certificados de referencia de la cadena
                Dictionary<hashType, int> linkCertChain = new Dictionary<hashType, int>();
                Dictionary<int, hashType?> linkRefs = new Dictionary<int, hashType?>();
                int c;
                // For a bare attribute set, the references are built from the loaded chain itself.
                // Each certificate gets its SHA-1 hash at its own index, so the comparison below
                // always lines up with the chain.
                for (c = 0; c < chain.Length; c++)
                    {
                    hashType hl = new hashType();
                    Digest f = new Digest(DigestAlgorithm.FromName(hashAlgSHA1));
                    f.updateBlock(chain[c].certificate.GetEncoded());
                    hl.oid = f.digestAlg.id;
                    hl.value = f.getHash();
                    linkCertChain.Add(hl, c);
                    linkRefs.Add(c, hl);
                    }



                return GetRevocation4RevocationRefsAndValues(at, linkCertChain, linkRefs);

                }
            catch
                {
                }
            return false;
            }

        public Asn1Object GetRevocationRefsAndValues()
            {
            // The attributes are keyed by their OID. Each of the two calls below may return null
            // on failure, and that null is stored as it is.
            var at = new Dictionary<DerObjectIdentifier, object>();
            bool onlyMelrotor;
            Org.BouncyCastle.Asn1.Cms.Attribute revRefs = GetRevocationRefs(out onlyMelrotor);
            at.Add(CryptoUtils.OID.getDOI("revocationRefs"), revRefs);
            bool onlyMelrotorVal;
            Org.BouncyCastle.Asn1.Cms.Attribute advalues = GetRevocationValues(out onlyMelrotorVal);
            at.Add(CryptoUtils.OID.getDOI("revocationValues"), advalues);
            // The result holds both attributes as a set, the form GetRevocation4RefsAndValues
            // accepts as input.
            return new DerSet(new AttributeTable(at).ToAsn1EncodableVector());

            }



        private bool GetRevocation4RevocationRefsAndValues(AttributeTable at, Dictionary<hashType, int> linkCertChain, Dictionary<int, hashType?> linkRefs)
            {
            List<Asn1Encodable> RevocationRefs = null;
            List<Asn1Encodable> RevocationValues = null;

            RevocationRefs = CryptoUtils.getAttributes(at, "revocationRefs");
            List<CrlOcspRef> revocrefs = new List<CrlOcspRef>();

            if (RevocationRefs != null && RevocationRefs.Count == 1)
                {
                CompleteRevocationRefs complRevocRefs = CompleteRevocationRefs.GetInstance(RevocationRefs[0]);
                foreach (CrlOcspRef revRef in complRevocRefs.GetCrlOcspRefs())
                    {
                    revocrefs.Add(revRef);
                    }
                }
            RevocationValues = CryptoUtils.getAttributes(at, "revocationValues");
            BasicOcspResponse[] resultOcsp = null;
            CertificateList[] resultCRL = null;

            if (RevocationValues != null && RevocationValues.Count == 1)
                {
                Org.BouncyCastle.Asn1.Esf.RevocationValues cert = Org.BouncyCastle.Asn1.Esf.RevocationValues.GetInstance(RevocationValues[0]);

                resultOcsp = cert.GetOcspVals();

                resultCRL = cert.GetCrlVals();
                }
            // The references must cover either only the signer (one entry, taken from
            // signingCertificate) or the whole chain. Any other count means the references cannot
            // be matched position by position.
            if (linkCertChain.Count != 1 && linkCertChain.Count != chain.Length)
                {
                return false;

                }

            bool valores = true;

            // Reference i must hash to chain[i] using the algorithm stored in that reference. The
            // order of the references must therefore follow the chain order built here, starting
            // with the signer at index 0.
            for (int i = 0; i < linkCertChain.Count; i++)
                {
                X509Certificate cert = chain[i].certificate;



                string alg = DigestUtilities.GetAlgorithmName(new DerObjectIdentifier(linkRefs[i].Value.oid.Id));

                IDigest dig = DigestUtilities.GetDigest(alg);
                byte[] certEncoded = cert.GetEncoded();
                dig.BlockUpdate(certEncoded, 0, certEncoded.Length);
                byte[] hash = new byte[dig.GetDigestSize()];
                dig.DoFinal(hash, 0);

                if (!CryptoUtils.CompareArray(hash, linkRefs[i].Value.value))
                    {
                    valores = false;
                    break;
                    }

                }
            //before nothing, rest are bad refs
            if (!valores)
                {
                return false;
                }
            // There cannot be more revocation references than certificates, because each reference
            // is applied to the chain element at the same index.
            if (revocrefs.Count > chain.Length)
                {
                return false;
                }
            // There is one OCSP list and one CRL list per revocation reference. Index i holds the
            // values whose hash matches reference i, and each reference ID takes at most one
            // matching value.
            List<BasicOcspResponse>[] OCSPS = new List<BasicOcspResponse>[revocrefs.Count];
            List<CertificateList>[] CRLS = new List<CertificateList>[revocrefs.Count];
            for (int i = 0; i < revocrefs.Count; i++)
                {
                OCSPS[i] = new List<BasicOcspResponse>();
                CRLS[i] = new List<CertificateList>();
                if (revocrefs[i].OcspIDs != null)
                    {
                    foreach (OcspResponsesID ocspIdRef in revocrefs[i].OcspIDs.GetOcspResponses())
                        {
                        //REVREFS2
                        foreach (BasicOcspResponse ocspRes in resultOcsp)
                            {

                            // The stored value is re-hashed with the algorithm named in the
                            // reference, so references made with any supported digest can be
                            // matched.
                            OcspResponsesID ocspIdFile = getOcspResponsesID(ocspRes, ocspIdRef.OcspRepHash.HashAlgorithm.Algorithm);

                            if (compareOcspResponses(ocspIdFile, ocspIdRef))
                                {
                                OCSPS[i].Add(ocspRes);
                                break;
                                }
                            }
                        }
                    }
                if (revocrefs[i].CrlIDs != null)
                    {
                    foreach (CrlValidatedID crlValidId in revocrefs[i].CrlIDs.GetCrls())
                        {
                        foreach (CertificateList crlRes in resultCRL)
                            {

                            CrlValidatedID IdFile = getCrlValidatedID(crlRes, crlValidId.CrlHash.HashAlgorithm.Algorithm);

                            if (compareCrlID(IdFile, crlValidId))
                                {
                                CRLS[i].Add(crlRes);

                                break;
                                }
                            }
                        }
                    }
                }
            //i must have all
            for (int i = 0; i < chain.Length; i++)
                {
                //REVVALUES
                if (OCSPS.Length > i && OCSPS[i] != null && CRLS.Length > i && CRLS[i] != null)
                    {
                    chain[i].UseExternalRevocation(OCSPS[i], CRLS[i], this);
                    }
                else if (i == 0)
                    {
                    return false;
                    }


                }

            // The flags are recomputed after the external revocation data has been applied, both
            // for now and, if set, for the reference date.
            updateRevocationInfo(timeOnNow, ref _chainFlagsOnNow);
            if (timeOnDate.HasValue)
                {
                updateRevocationInfo(timeOnDate.Value, ref _chainFlagsOnDate);
                }
            return true;


            }


        /// <summary>
        /// The chain is revoked or offline ready
        /// </summary>
        /// <returns></returns>
        public bool hasValidRevocationInfo()
            {
            EnumFlags<_ChainFlagsEnum> flags = new EnumFlags<_ChainFlagsEnum>();
            flags.set(_chainFlagsOnNow.enumValue);
            // Only the two failure flags are kept. Any other flag, including CERT_REVOKED, still
            // counts as valid revocation info.
            flags.intersec(_ChainFlagsEnum.CERT_TEMP_FAIL | _ChainFlagsEnum.CERT_PERM_FAIL);

            if ((int)flags.enumValue != 0)
                {
                return false;
                }
            return true;
            }

        /// <summary>
        /// The certificate chain has a certificate that is revoked
        /// </summary>
        /// <returns>if true, yes it is</returns>
        public bool isRevoked()
            {
            // Only the signer's revocation at "now" is checked. A revoked intermediate
            // (OTHER_REVOKED) or the date-based flags do not make this return true.
            if (_chainFlagsOnNow.checkFlag(_ChainFlagsEnum.CERT_REVOKED))
                {
                return true;
                }
            return false;

            }



        /// <summary>check if a CrlValidatedID is the same as other CrlValidatedID
        /// </summary>
        /// <param name="crl1"></param>
        /// <param name="crl2"></param>
        /// <returns>if true, it is the same</returns>
        public bool compareCrlID(CrlValidatedID crl1, CrlValidatedID crl2)
            {
            //check hash alg
            if (crl1.CrlHash.HashAlgorithm.Algorithm.Id.CompareTo(crl2.CrlHash.HashAlgorithm.Algorithm.Id) != 0)
                {
                return false;
                }
            //check hash value
            if (!CryptoUtils.CompareArray(crl1.CrlHash.GetHashValue(), crl2.CrlHash.GetHashValue()))
                {
                return false;
                }

            // If either side lacks the identifier, the matching algorithm and hash are enough for
            // the IDs to count as equal.
            if (crl1.CrlIdentifier == null || crl2.CrlIdentifier == null)
                {
                return true;
                }

            //check crl issuer
            if (!CryptoUtils.CompareArray(crl1.CrlIdentifier.CrlIssuer.GetEncoded(), crl2.CrlIdentifier.CrlIssuer.GetEncoded()))
                {
                return false;
                }
            //check crl issued time
            if (crl1.CrlIdentifier.CrlIssuedTime != crl2.CrlIdentifier.CrlIssuedTime)
                {
                return false;
                }


            return true;
            }




        /// <summary>Gets the CrlValidatedID
        /// </summary>
        /// <param name="crl">CertificateList</param>
        /// <param name="algId">DerObjectIdentifier </param>
        /// <returns>CrlValidatedID representing CertificateList</returns>
        public CrlValidatedID getCrlValidatedID(CertificateList crl, DerObjectIdentifier algId)
            {
            //crl identifier

            CrlIdentifier ci = new CrlIdentifier(crl.Issuer, crl.ThisUpdate.ToDateTime());
            string alg;
            // With no algorithm given, SHA-1 is used.
            if (algId == null)
                {
                alg = hashAlgSHA1;
                }
            else
                {
                alg = DigestUtilities.GetAlgorithmName(new DerObjectIdentifier(algId.Id));

                }
            Digest f = Digest.FromData(DigestAlgorithm.FromName(alg), crl.GetEncoded());

            OtherHash oh = new OtherHash(f.getHash());
            CrlValidatedID id = new CrlValidatedID(oh, ci);

            return id;
            }



        /// <summary>compares two OcspResponsesID
        /// </summary>
        /// <param name="ocspId1"></param>
        /// <param name="ocspId2"></param>
        /// <returns>if true, it is the same OcspResponsesID</returns>
        public bool compareOcspResponses(OcspResponsesID ocspId1, OcspResponsesID ocspId2)
            {
            //check hash alg
            if (ocspId1.OcspRepHash.HashAlgorithm.Algorithm.Id.CompareTo(ocspId2.OcspRepHash.HashAlgorithm.Algorithm.Id) != 0)
                {
                return false;
                }
            //check hash value
            if (!CryptoUtils.CompareArray(ocspId1.OcspRepHash.GetHashValue(), ocspId2.OcspRepHash.GetHashValue()))
                {
                return false;
                }
            //check ocsp responder
            if (ocspId1.OcspIdentifier == null || ocspId2.OcspIdentifier == null)
                {
                return true;
                }

            if (!CryptoUtils.CompareArray(ocspId1.OcspIdentifier.OcspResponderID.GetEncoded(), ocspId2.OcspIdentifier.OcspResponderID.GetEncoded()))
                {
                return false;
                }
            //check ocsp produced time
            if (ocspId1.OcspIdentifier.ProducedAt != ocspId2.OcspIdentifier.ProducedAt)
                {
                return false;
                }


            return true;
            }

        /// <summary>Gets the OcspResponsesID
        /// </summary>
        /// <param name="ocsp">The OCSP response</param>
        /// <param name="algId">The digest algorithm oid</param>
        /// <returns>OcspResponsesID representing BasicOcspResponse</returns>
        public OcspResponsesID getOcspResponsesID(BasicOcspResponse ocsp, DerObjectIdentifier algId)
            {

            //ocsp identifier
            OcspIdentifier ci = new OcspIdentifier(ocsp.TbsResponseData.ResponderID, ocsp.TbsResponseData.ProducedAt.ToDateTime());


            string alg;
            // With no algorithm given, SHA-1 is used, the same default as for CRLs.
            if (algId == null)
                {
                alg = hashAlgSHA1;
                }
            else
                {
                alg = DigestUtilities.GetAlgorithmName(new DerObjectIdentifier(algId.Id));

                }
            Digest f = Digest.FromData(DigestAlgorithm.FromName(alg), ocsp.GetEncoded());

            OtherHash oh = new OtherHash(f.getHash());

            // The hash covers the whole encoded BasicOCSPResponse. compareOcspResponses must
            // therefore be given IDs built from the same structure.
            OcspResponsesID id = new OcspResponsesID(ci, oh);

            return id;
            }

        /// <summary>
        /// Updates the certificate status for non-offline considerations at a given date
        /// </summary>
        /// <param name="date_ref">The date ref.</param>
        /// <param name="flags">The flags.</param>
        private void updateRevocationInfo(DateTime date_ref, ref EnumFlags<_ChainFlagsEnum> flags)
            {
            // All revocation flags are cleared before they are rebuilt, so a status dropped by
            // newer data does not linger. The offline flags are not touched here.
            flags.delete(_ChainFlagsEnum.OTHER_NO_REV_INFO | _ChainFlagsEnum.OTHER_INCOMPLETE_REV_INFO | _ChainFlagsEnum.OTHER_REVOKED | _ChainFlagsEnum.OTHER_TEMP_FAIL | _ChainFlagsEnum.OTHER_PERM_FAIL |
                _ChainFlagsEnum.CERT_REV_NO_INFO | _ChainFlagsEnum.CERT_REV_INCOMPLETE_INFO | _ChainFlagsEnum.CERT_REVOKED | _ChainFlagsEnum.CERT_TEMP_FAIL | _ChainFlagsEnum.CERT_PERM_FAIL);
            for (int i = 0; i < chain.Length; i++)
                {

                EnumFlags<CertificateInfo._CertificateRevocationStatus> certStatus = chain[i].certificateRevocationStatus;
                // The signer (index 0) maps to the CERT_* flags and every other element maps to
                // the OTHER_* flags. A revoked intermediate therefore never sets CERT_REVOKED.
                if (i == 0)
                    {

                    foreach (CertificateInfo._CertificateRevocationStatus rev in certStatus)
                        {
                        switch (rev)
                            {
                            case CertificateInfo._CertificateRevocationStatus.NO_INFO:
                                flags.add(_ChainFlagsEnum.CERT_REV_NO_INFO);
                                break;
                            case CertificateInfo._CertificateRevocationStatus.INCOMPLETE_INFO:
                                flags.add(_ChainFlagsEnum.CERT_REV_INCOMPLETE_INFO);
                                break;
                            case CertificateInfo._CertificateRevocationStatus.REVOKED:
                                //we must check that the certificate is revoked at this time (time)
                                if (date_ref.ToUniversalTime() < chain[i].mainRevocationObject.revocationTime.ToUniversalTime())
                                    {
                                    //certificado revocado despues de la firma
                                    continue;
                                    }
                                flags.add(_ChainFlagsEnum.CERT_REVOKED);
                                break;
                            case CertificateInfo._CertificateRevocationStatus.TEMP_FAIL:
                                flags.add(_ChainFlagsEnum.CERT_TEMP_FAIL);
                                break;
                            case CertificateInfo._CertificateRevocationStatus.PERM_FAIL:
                                flags.add(_ChainFlagsEnum.CERT_PERM_FAIL);
                                break;
                            }
                        }
                    }
                else
                    {
                    foreach (CertificateInfo._CertificateRevocationStatus rev in certStatus)
                        {
                        switch (rev)
                            {
                            case CertificateInfo._CertificateRevocationStatus.NO_INFO:
                                flags.add(_ChainFlagsEnum.OTHER_NO_REV_INFO);
                                break;
                            case CertificateInfo._CertificateRevocationStatus.INCOMPLETE_INFO:
                                flags.add(_ChainFlagsEnum.OTHER_INCOMPLETE_REV_INFO);
                                break;
                            case CertificateInfo._CertificateRevocationStatus.REVOKED:
                                //we must check that the certificate is revoked at this time (time)
                                if (date_ref.ToUniversalTime() < chain[i].mainRevocationObject.revocationTime.ToUniversalTime())
                                    {
                                    //certificado revocado despues de la firma
                                    continue;
                                    }
                                flags.add(_ChainFlagsEnum.OTHER_REVOKED);
                                break;
                            case CertificateInfo._CertificateRevocationStatus.TEMP_FAIL:
                                flags.add(_ChainFlagsEnum.OTHER_TEMP_FAIL);
                                break;
                            case CertificateInfo._CertificateRevocationStatus.PERM_FAIL:
                                flags.add(_ChainFlagsEnum.OTHER_PERM_FAIL);
                                break;
                            }
                        }
                    }



                }

            }

        /// <summary>Gets the size of bytes of the revocationInfo
        /// </summary>
        /// <returns>Bytes</returns>
        public int GetTotalRevocationSize()
            {
            int total = 0;
            for (int i = 0; i < chain.Length; i++)
                {

                if (chain[i] != null)
                    {
                    // An element without raw OCSP or CRL data is counted by the size of its
                    // encoded MelrotorRevValue.
                    if (chain[i].mainRevocationObject == null || chain[i].mainRevocationObject.data == null)
                        {
                        MelrotorRevValue xRVal = new MelrotorRevValue(chain[i]);
                        if (xRVal != null)
                            {
                            total += xRVal.GetEncoded().Length;
                            }
                        }
                    else
                        {
                        Object objT = (Object)chain[i].mainRevocationObject.data;
                        // Raw data of any type other than OcspResp or X509Crl adds nothing to the
                        // total.
                        if (objT is OcspResp)
                            {
                            total += ((OcspResp)objT).GetEncoded().Length;
                            }
                        else if (objT is X509Crl)
                            {

                            total += ((X509Crl)objT).GetEncoded().Length;
                            }
                        }
                    }


                }

            return total;
            }
        /// <summary>
        /// Gets the size of bytes of the Certificates chain
        /// </summary>
        /// <returns>Bytes</returns>
        public int GetChainLength()
            {
            int total = 0;
            for (int i = 0; i < chain.Length; i++)
                {

                // The total is the sum of the DER sizes of all chain certificates, including the
                // signer. For example, certificates of 1200, 1100 and 900 bytes give 3200.
                total += chain[i].certificate.GetEncoded().Length;


                }
            return total;
            }





        /// <summary>
        /// Gets the signed revocation attribute.
        /// </summary>
        /// <returns></returns>
        public Org.BouncyCastle.Asn1.Cms.Attribute GetMelrotorRevInfoSigned()
            {
            if (chain == null)
                {
                throw new Exception("No existe cadena");
                }
            CertificateInfo[] allChain = chain;
            Org.BouncyCastle.Asn1.Asn1EncodableVector revAttrs = new Org.BouncyCastle.Asn1.Asn1EncodableVector();
            for (int i = 0; i < allChain.Length; i++)
                {
                // Every chain element, including the signer, is identified by the SHA-1 hash of
                // its encoded certificate.
                Digest dig = Digest.FromData(DigestAlgorithm.FromName(hashAlgSHA1), allChain[i].certificate.GetEncoded());
                OtherHashAlgAndValue ohav = new OtherHashAlgAndValue(new AlgorithmIdentifier(new DerObjectIdentifier(CryptoUtils.getDigestOid("SHA-1"))), new DerOctetString(dig.getHash()));
                OtherHash oh = new OtherHash(ohav);
                OtherCertID otherID = new OtherCertID(oh);
                MelrotorRevValue xValue = new MelrotorRevValue(allChain[i]);
                xValue.addAllServers();
                Org.BouncyCastle.Asn1.Asn1EncodableVector aVector = new Org.BouncyCastle.Asn1.Asn1EncodableVector();
                //si se mete el revInfo, siempre va a ser para el certificado actual, por lo que lo metemos en todas, ya que lo uqe queremos son certificados que verifican la prueba parcial de las renovaciones.
                aVector.Add(otherID, xValue);
                revAttrs.Add(new DerSequence(aVector).ToAsn1Object());
                }
            //insertamos los certificados con su revInfo.
            DerObjectIdentifier idAttrOid = (DerObjectIdentifier)CryptoUtils.OID.getDOI("melrotorRevInfoSigned");
            // All entries are wrapped in one sequence, which is the single value of the attribute.
            return new Org.BouncyCastle.Asn1.Cms.Attribute(idAttrOid, new DerSet((Asn1Encodable)new DerSequence(revAttrs)));
            }



        /// <summary>
        /// Creates the attribute pdf.
        /// </summary>
        /// <param name="crlVals">The CRL vals.</param>
        /// <param name="ocspVals">The OCSP vals.</param>
        /// <param name="otherVals">The other vals.</param>
        /// <returns></returns>
        public static Org.BouncyCastle.Asn1.Cms.Attribute createAttrPDF(List<X509Crl> crlVals, List<OcspResp> ocspVals, List<OtherRevVals> otherVals)
            {
            try
                {


                // Tags 0, 1 and 2 mark the CRL, OCSP and other values. A list that is null leaves
                // its tagged element out.
                DerTaggedObject ocspVal = null;
                DerTaggedObject crlVal = null;
                DerTaggedObject otherVal = null;
                if (ocspVals != null)
                    {
                    Asn1Encodable[] ocspValEncodable = new Asn1Encodable[ocspVals.Count];
                    for (int i = 0; i < ocspVals.Count; i++)
                        {
                        OcspResp OCSPResp = ocspVals[i];
                        // The value is re-parsed from its encoding so it is embedded as a generic
                        // ASN.1 object.
                        Asn1Object tmpObj = Asn1Object.FromByteArray(OCSPResp.GetEncoded());
                        Asn1Encodable asn1Encodable = tmpObj;
                        ocspValEncodable[i] = asn1Encodable;
                        }
                    DerSequence allOCSPVals = new DerSequence(ocspValEncodable);
                    ocspVal = new DerTaggedObject(1, allOCSPVals);



                    }

                if (crlVals != null)
                    {
                    Asn1Encodable[] crlValEncodable = new Asn1Encodable[crlVals.Count];
                    for (int i = 0; i < crlVals.Count; i++)
                        {
                        X509Crl crl = crlVals[i];
                        Asn1Object tmpObj = Asn1Object.FromByteArray(crl.GetEncoded());
                        Asn1Encodable asn1Encodable = (Asn1Encodable)tmpObj;
                        crlValEncodable[i] = asn1Encodable;
                        }
                    DerSequence allCRLVals = new DerSequence(crlValEncodable);
                    crlVal = new DerTaggedObject(0, allCRLVals);

                    }

                if (otherVals != null)
                    {
                    Asn1Encodable[] otherValEncodable = new Asn1Encodable[otherVals.Count];
                    for (int i = 0; i < otherVals.Count; i++)
                        {
                        OtherRevVals otherRevVal = otherVals[i];
                        Asn1Object tmpObj = Asn1Object.FromByteArray(otherRevVal.GetEncoded());
                        Asn1Encodable asn1Encodable = (Asn1Encodable)tmpObj;

                        otherValEncodable[i] = asn1Encodable;
                        }
                    DerSequence allOtherRevVals = new DerSequence(otherValEncodable);
                    otherVal = new DerTaggedObject(2, allOtherRevVals);

                    }
                // The elements are added in ascending tag order (CRL, OCSP, other), whatever order
                // the arguments come in.
                Asn1EncodableVector revAttrs = new Asn1EncodableVector();
                if (crlVal != null)
                    {
                    revAttrs.Add(crlVal);


                    }
                if (ocspVal != null)
                    {

                    revAttrs.Add(ocspVal);


                    }
                if (otherVal != null)
                    {

                    revAttrs.Add(otherVal);
                    }
                DerSequence result = new DerSequence(revAttrs);

                return new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("revocationInfoArchival"), new DerSet((Asn1Encodable)((Asn1Encodable)result).ToAsn1Object()));
                }
            catch (Exception e)
                {
                // Any encoding failure is logged and reported as null rather than thrown.
                LogReg.Log("Fallo creando atributo PDF ASN1: " + e.Message);
                return null;
                }

            }
        /// <summary>
        /// Gets the PDF signed revocationInfo attribute.
        /// </summary>
        /// <returns></returns>
        public Org.BouncyCastle.Asn1.Cms.Attribute GetPDFSignedAttribute()
            {
            try
                {
                List<X509Crl> crlVals = new List<X509Crl>();
                List<OcspResp> ocspVals = new List<OcspResp>();
                List<OtherRevVals> otherVals = new List<OtherRevVals>();

                // The last chain element is skipped, so the top-most certificate gets no
                // revocation entry in the PDF attribute.
                for (int i = 0; i < chain.Length - 1; i++)
                    {
                    CertificateInfo certAux = chain[i];
                    RevocationInfo ri = certAux.mainRevocationObject;
                    if (ri != null && ri.data != null)
                        {

                        switch (ri.type)
                            {
                            case RevocationInfo.RevocationType.CRL:
                                crlVals.Add((X509Crl)ri.data);
                                break;

                            case RevocationInfo.RevocationType.OCSP:
                                ocspVals.Add((OcspResp)ri.data);
                                break;

                            }

                        }
                    else
                        {

                        // An element without raw OCSP or CRL data is carried as an "other" value
                        // wrapping its MelrotorRevValue.
                        MelrotorRevValue xVal = new MelrotorRevValue(certAux);
                        MelrotorRevValuePdf pdfXr = new MelrotorRevValuePdf(xVal, chain[i].certificate);
                        DerObjectIdentifier idAttrOidXolRI = (DerObjectIdentifier)CryptoUtils.OID.getDOI("melrotorRevInfoPDFSigned");
                        otherVals.Add(new OtherRevVals(idAttrOidXolRI, (Asn1Encodable)pdfXr.ToAsn1Object()));
                        }
                    }

                // Empty lists become null so that createAttrPDF leaves their tagged elements out
                // entirely.
                if (crlVals.Count == 0)
                    {
                    crlVals = null;
                    }
                if (ocspVals.Count == 0)
                    {
                    ocspVals = null;
                    }
                if (otherVals.Count == 0)
                    {
                    otherVals = null;
                    }
                Org.BouncyCastle.Asn1.Cms.Attribute attr = createAttrPDF(crlVals, ocspVals, otherVals);
                if (attr == null)
                    {
                    LogReg.Log("No se creó el atributo PDF revocationInfo");
                    return null;
                    }

                return attr;
                }
            catch (Exception er)
                {

                LogReg.Log("Fallo al añadir la revocacion a la firma PDF: " + er.Message);
                return null;
                }
            }
        /// <summary>
        /// Gets the certificate refs.
        /// </summary>
        /// <returns>
        /// The CertificateRefs attribute
        /// </returns>
        public Org.BouncyCastle.Asn1.Cms.Attribute GetCertificateRefs()
            {
            try
                {

                // The signer at index 0 is skipped, so there are Length - 1 references. For a
                // chain with a single certificate the array is empty.
                OtherCertID[] refs = new OtherCertID[chain.Length - 1];
                //saltamos el primer certificado
                for (int i = 1; i < chain.Length; i++)
                    {
                    // Certificate references use SHA-256, while the revocation references use
                    // SHA-1.
                    Digest dig = Digest.FromData(DigestAlgorithm.FromName(refsHashAlg), chain[i].certificate.GetEncoded());
                    OtherHash otherHash = null;

                    OtherHashAlgAndValue hlAlgValue = new OtherHashAlgAndValue(new AlgorithmIdentifier(dig.digestAlg.id), dig.getHash());

                    otherHash = new OtherHash(hlAlgValue);
                    //last one with no TA
                    if (CryptoUtils.isSelfSigned(chain[i].certificate))
                        {
                        GeneralNames name = new GeneralNames(new GeneralName(chain[i].certificate.SubjectDN));
                        IssuerSerial issuerSerial = new IssuerSerial(name, new DerInteger(chain[i].certificate.SerialNumber));
                        refs[i - 1] = new OtherCertID(otherHash, issuerSerial);
                        }
                    else if ((i + 1) >= chain.Length)
                        {

                        refs[i - 1] = new OtherCertID(otherHash);
                        }
                    else
                        {
                        // In every other case the IssuerSerial is filled from the next certificate
                        // in the chain.
                        GeneralNames name = new GeneralNames(new GeneralName(chain[i + 1].certificate.SubjectDN));
                        IssuerSerial issuerSerial = new IssuerSerial(name, new DerInteger(chain[i + 1].certificate.SerialNumber));
                        refs[i - 1] = new OtherCertID(otherHash, issuerSerial);
                        }
                    }
                CompleteCertificateRefs revocrefs = new CompleteCertificateRefs(refs);

                return new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("certificateRefs"), new DerSet((Asn1Encodable)((Asn1Encodable)revocrefs).ToAsn1Object()));
                }
            catch (Exception)
                {
                return null;
                }
            }


        /// <summary>
        /// Gets the revocation refs.
        /// </summary>
        /// <param name="onlyMelrotor">if set to <c>true</c> onlyMelrotor.</param>
        /// <returns>
        /// The _RevocationRefs attribute
        /// </returns>
        public Org.BouncyCastle.Asn1.Cms.Attribute GetRevocationRefs(out bool onlyMelrotor)
            {
            try
                {
                List<CrlOcspRef> refs = new List<CrlOcspRef>();
                // This stays true only while no element has real OCSP or CRL data. The first
                // element with such data turns it false.
                onlyMelrotor = true;
                for (int i = 0; i < chain.Length; i++)
                    {


                    Digest dig = Digest.FromData(DigestAlgorithm.FromName(hashAlgSHA1), chain[i].certificate.GetEncoded());
                    RevocationInfo certRevoc = chain[i].mainRevocationObject;
                    OcspListID ocspRef = null;
                    CrlListID crlRef = null;
                    OtherRevRefs otherRef = null;

                    // An element with raw data gets an OCSP or CRL reference. Any other element
                    // gets an "other" reference wrapping its MelrotorRevValue.
                    if (certRevoc != null && certRevoc.data != null)
                        {
                        Object revocObjAux = certRevoc.data;
                        switch (certRevoc.type)
                            {
                            //recojo la variable de revocación de esa posición y veo si en esa posición hay un ocspId, uno de un crl o uno de un otro

                            case RevocationInfo.RevocationType.OCSP:

                                BasicOcspResp br = (BasicOcspResp)((OcspResp)revocObjAux).GetResponseObject();
                                OcspIdentifier ocspI = new OcspIdentifier(br.ResponderId.ToAsn1Object(), br.ProducedAt);
                                // The OCSP reference hashes the encoded basic response, not the
                                // outer OCSPResponse wrapper.
                                Digest ocspDigest = Digest.FromData(DigestAlgorithm.FromName(hashAlgSHA1), br.GetEncoded());
                                OtherHash ooth = new OtherHash(ocspDigest.getHash());
                                OcspResponsesID ocspID = new OcspResponsesID(ocspI, ooth);
                                ocspRef = new OcspListID(new OcspResponsesID[] { ocspID });

                                onlyMelrotor = false;
                                break;

                            case RevocationInfo.RevocationType.CRL:

                                CrlIdentifier ident = new CrlIdentifier(((X509Crl)revocObjAux).IssuerDN, ((X509Crl)revocObjAux).ThisUpdate);
                                Digest crlDigest = Digest.FromData(DigestAlgorithm.FromName(hashAlgSHA1), ((X509Crl)revocObjAux).GetEncoded());
                                OtherHash oth = new OtherHash(crlDigest.getHash());
                                CrlValidatedID crlID = new CrlValidatedID(oth, ident);
                                crlRef = new CrlListID(new CrlValidatedID[] { crlID });

                                onlyMelrotor = false;
                                break;
                            }


                        }
                    else
                        {
                        //with MelrotorVals, there are not revValues ref. Only identification. MelrotorRevValue is the answer.
                        MelrotorRevValue xrV = new MelrotorRevValue(chain[i]);
                        xrV.addAllServers();
                        MelrotorRevRef xvRef = new MelrotorRevRef(xrV);
                        DerObjectIdentifier idAttrOid = (DerObjectIdentifier)CryptoUtils.OID.getDOI("melrotorRevocationRef");
                        otherRef = new OtherRevRefs(idAttrOid, (Asn1Encodable)xvRef.ToAsn1Object());
                        }

                    // There is exactly one CrlOcspRef per chain element, in chain order. This is
                    // the order GetRevocation4RevocationRefsAndValues relies on when it applies
                    // references by index.
                    refs.Add(new CrlOcspRef(crlRef, ocspRef, otherRef));
                    }
                CompleteRevocationRefs revocrefs = new CompleteRevocationRefs(refs);

                return new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("revocationRefs"), new DerSet((Asn1Encodable)((Asn1Encodable)revocrefs).ToAsn1Object()));
                }
            catch (Exception)
                {
                //at least one only melrotor
                onlyMelrotor = true;
                return null;
                }
            }
        /// <summary>
        /// Gets the certificate values.
        /// </summary>
        /// <returns>
        /// The CertificateValues attribute
        /// </returns>
        public Org.BouncyCastle.Asn1.Cms.Attribute GetCertificateValues()
            {
            try
                {

                // The signer's certificate is left out. Only the issuers from index 1 onwards are
                // stored as values.
                X509CertificateStructure[] certStructure = new X509CertificateStructure[chain.Length - 1];
                for (int i = 1; i < chain.Length; i++)
                    {

                    certStructure[i - 1] = chain[i].certificate.CertificateStructure;

                    }
                Org.BouncyCastle.Asn1.Esf.CertificateValues certVals = new Org.BouncyCastle.Asn1.Esf.CertificateValues(certStructure);
                return new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("certificateValues"), new DerSet((Asn1Encodable)((Asn1Encodable)certVals).ToAsn1Object()));
                }
            catch (Exception)
                {
                return null;
                }
            }

        /// <summary>
        /// Gets the revocation values.
        /// </summary>
        /// <param name="onlyMelrotor">if set to <c>true</c> [only melrotor].</param>
        /// <returns>
        /// The _RevocationValues attribute
        /// </returns>
        public Org.BouncyCastle.Asn1.Cms.Attribute GetRevocationValues(out bool onlyMelrotor)
            {
            try
                {
                List<CertificateList> crlVals = new List<CertificateList>();
                List<BasicOcspResponse> ocspVals = new List<BasicOcspResponse>();
                List<MelrotorRevValue> otherVals = new List<MelrotorRevValue>();
                OtherRevVals otherRevVals = null;
                onlyMelrotor = true;
                for (int i = 0; i < chain.Length; i++)
                    {


                    RevocationInfo certRevoc = chain[i].mainRevocationObject;
                    if (certRevoc != null && certRevoc.data != null)
                        {
                        Object revocObjAux = certRevoc.data;
                        switch (certRevoc.type)
                            {
                            //recojo la variable de revocación de esa posición y guardo el contenido  en el sitio correspondiente

                            case RevocationInfo.RevocationType.OCSP:

                                BasicOcspResp br = (BasicOcspResp)((OcspResp)revocObjAux).GetResponseObject();
                                // The basic response is stored, matching the hash used by the OCSP
                                // reference built in GetRevocationRefs.
                                ocspVals.Add(BasicOcspResponse.GetInstance(br.GetEncoded()));
                                onlyMelrotor = false;
                                break;

                            case RevocationInfo.RevocationType.CRL:

                                crlVals.Add(((X509Crl)revocObjAux).CertificateList);
                                onlyMelrotor = false;
                                break;


                            }


                        }
                    else
                        {
                        //Melrotor have no ocspVals or crlVals, but the xolWhatRev, that all revocation values are enclosed with revocation time window.
                        MelrotorRevValue xrV = new MelrotorRevValue(chain[i]);
                        xrV.addAllServers();
                        otherVals.Add(xrV);
                        }


                    }
                // Empty lists are passed as null so the matching field is left out of
                // RevocationValues.
                if (ocspVals.Count == 0)
                    {
                    ocspVals = null;
                    }

                if (crlVals.Count == 0)
                    {
                    crlVals = null;
                    }




                if (otherVals.Count != 0)
                    {
                    MelrotorRevVals xrV = new MelrotorRevVals(otherVals);
                    DerObjectIdentifier idAttrOid = (DerObjectIdentifier)CryptoUtils.OID.getDOI("melrotorRevocationVals");
                    otherRevVals = new OtherRevVals(idAttrOid, xrV);
                    }


                Org.BouncyCastle.Asn1.Esf.RevocationValues revocrefs = new Org.BouncyCastle.Asn1.Esf.RevocationValues(crlVals, ocspVals, otherRevVals);
                return new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("revocationValues"), new DerSet((Asn1Encodable)((Asn1Encodable)revocrefs).ToAsn1Object()));
                }
            catch (Exception)
                {
                //attribute will go alone
                onlyMelrotor = true;
                return null;
                }
            }
        /// <summary>
        /// Flags to set the status of a chain
        /// </summary>
        [FlagsAttribute]
        public enum _ChainFlagsEnum
            {
            /// <summary>
            /// None
            /// </summary>
            NONE = 0,
            /// <summary>
            /// Not time valid certificate
            /// </summary>
            NOT_TIME_VALID = 2,
            /// <summary>
            /// Self signed certificate
            /// </summary>
            CERT_SELF_SIGNED = 4,
            /// <summary>
            /// Untrusted root certificate
            /// </summary>
            UNTRUSTED_ROOT = 8,
            /// <summary>
            /// Partial chain flag
            /// </summary>
            PARTIAL_CHAIN = 16,
            /// <summary>
            /// Wrong signature in a certificate
            /// </summary>
            NOT_SIGNATURE_VALID = 32,
            /// <summary>
            /// Certificate hasn't reached its valid date yet
            /// </summary>
            CERT_NOT_YET_VALID = 512,
            /// <summary>
            /// Certificate has expired
            /// </summary>
            CERT_EXPIRED = 1024,
            /// <summary>
            /// Certificate can't be used for what it wants to be used
            /// </summary>
            CERT_PURPOSE_INVALID = 2048,
            /// <summary>
            /// All offline status flags
            /// </summary>
            ALL_OFFLINE = 4095,
            /// <summary>
            /// Other certificates in the chain (not the relative of the signer) have MISSING revocation information
            /// </summary>
            OTHER_NO_REV_INFO = 262144, 
            /// <summary>
            /// Other certificates in the chain (not the relative of the signer) have PARTIAL revocation information
            /// </summary>
            OTHER_INCOMPLETE_REV_INFO = 524288, 
            /// <summary>
            /// Other certificates in the chain (not the relative of the signer) are REVOKED
            /// </summary>
            OTHER_REVOKED = 1048576, 
            /// <summary>
            /// Other certificates in the chain (not the relative of the signer) have a TEMPORARY failure of REVOCATION check
            /// </summary>
            OTHER_TEMP_FAIL = 2097152,
            /// <summary>
            /// Other certificates in the chain (not the relative of the signer) have a PERMANENT failure of REVOCATION check
            /// </summary>
            OTHER_PERM_FAIL = 4194304, 
            /// <summary>
            /// The certificate of the signer has MISSING revocation information
            /// </summary>
            CERT_REV_NO_INFO = 8388608,
             /// <summary>
             /// The certificate of the signer has PARTIAL revocation information
             /// </summary>
            CERT_REV_INCOMPLETE_INFO = 16777216,
             /// <summary>
             /// The certificate the signer is REVOKED
             /// </summary>
            CERT_REVOKED = 33554432, 
             /// <summary>
             /// The certificate of the signer has a TEMPORARY failure of REVOCATION check
             /// </summary>
            CERT_TEMP_FAIL = 67108864, 
             /// <summary>
             /// The certificate of the signer has a PERMANENT failure of REVOCATION check
             /// </summary>
            CERT_PERM_FAIL = 134217728,

            /// <summary>
            /// All flags
            /// </summary>
            ALL = 1073741823
			}

        /// <summary>
        /// A structure to identify an oid and its value which is the hash of the given oid digest
        /// </summary>
        internal struct hashType
            {
            /// <summary>
            /// The oid which must be an HASH oid
            /// </summary>
            internal DerObjectIdentifier oid;
            /// <summary>
            /// The hash (with that alg)
            /// </summary>
            internal byte[] value;
            }

        }




        #endregion
    }
