/*
 * Verifies a CMS/PKCS#7 signed-data object by matching each signer's certificate, signature and
 * content digest against the data the signature covers. The constructors store their inputs and
 * call tryProcess, which runs the checks in a fixed order. The internal check fills signers, and
 * every later step reads it. The content is hashed from embedded bytes, a data stream, the re-read
 * container file or the PDF byte ranges; otherwise the check is deferred through
 * FileDigestReference entries that searchFileSigned later resolves against files beside the
 * container. Timestamp tokens in unsigned attributes become child Cms objects linked through
 * backreference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Attribute = Org.BouncyCastle.Asn1.Cms.Attribute;
using Org.BouncyCastle.Asn1.Ess;
using Org.BouncyCastle.Asn1.Oiw;
using Org.BouncyCastle.Asn1.Tsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using Org.BouncyCastle.Utilities.Collections;
using Org.Melrotor.MisaTo.API_verificacion.Common;
using Org.Melrotor.MisaTo.API_verificacion.Interfaces;
using Org.Melrotor.MisaTo.API_verificacion.MelrotorCryptoExp.Delegates;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_verificacion.CAdES
{
    /// <summary>
    /// Holds both the inputs and the results of one verification; callers read the public fields or
    /// the ICms getters after construction, since all work happens inside the constructor.
    /// </summary>
    public class Cms : ICms
    {
        /// <summary>
        /// Filled only when the signed content is not inside the container; each entry carries the
        /// expected digests plus a callback, and its found flag becomes true once searchFileSigned
        /// feeds it a matching file.
        /// </summary>
        public List<FileDigestReference> externalFileReferences = new List<FileDigestReference>();

        public firmaContenedor reference;

        /// <summary>
        /// The initial true is always overwritten at the start of tryProcess.
        /// </summary>
        public bool isPDF = true;

        public List<CmsSigner> signers = new List<CmsSigner>();

        /// <summary>
        /// Non-null only for a timestamp token nested in a parent signer; it makes isDirectTS,
        /// isNormalSignDetach and isCmsChild treat this object as a child, and CheckExtraMatches
        /// then compares against signerReference instead of a file.
        /// </summary>
        public ICms backreference;
        public CmsSignedData originalCMS;
        public TimeStampedDataReference signerReference;


        /// <summary>
        /// Set only by the first constructor and null otherwise. The top-level PDF branches of
        /// CheckExtraMatches and computePDFDigests read it, so a PDF_SIGNED container must be built
        /// with that constructor.
        /// </summary>
        public PDF_data pdfData;

        /// <summary>
        /// Both are set together when the encapsulated content parses as a TstInfo; when isTs is
        /// false, tinfo stays null.
        /// </summary>
        public bool isTs;
        public TstInfo tinfo;

        /// <summary>
        /// Whole-object result used for timestamps and PDF signatures: GlobalCmsDigest is the
        /// expected digest and GlobalCmsDigestCMP the digest computed from the data; signer-level
        /// results live in each CmsSigner's match instead.
        /// </summary>
        public bool globalMatch;
        public BaseDigest GlobalCmsDigest;
        public BaseDigest GlobalCmsDigestCMP;

        /// <summary>
        /// PDF_data is built before tryProcess because the PDF branches of processing read its
        /// flags, dictionary and certificates.
        /// </summary>
        public Cms(CmsSignedData cms, firmaContenedor reference, PdfDictionary d, PdfReader r, bool whole, string name)
        {
            originalCMS = cms;
            this.reference = reference;
            this.pdfData = new PDF_data(d, r, whole, name);
            tryProcess();
        }

        public Cms(CmsSignedData cms, firmaContenedor reference)
        {
            originalCMS = cms;
            this.reference = reference;
            tryProcess();
        }

        /// <summary>
        /// backreference and signerReference are assigned before tryProcess because the PDF
        /// decision and the nested-timestamp branch of CheckExtraMatches depend on them.
        /// </summary>
        public Cms(CmsSignedData cms, firmaContenedor reference, ICms backreference, TimeStampedDataReference signerReference)
        {
            this.backreference = backreference;
            this.signerReference = signerReference;

            originalCMS = cms;
            this.reference = reference;
            tryProcess();
        }

        //Metodo de verificacion de CMS
        private void tryProcess()
        {
            //detectamos si es un pdf
            try
            {
                // Only the top-level object of a PDF-signed container counts as PDF; a timestamp
                // nested inside a PDF signature gets false and follows the nested path.
                if (backreference == null && reference.tipo.Equals(firmaContenedor.Tipo.PDF_SIGNED))
                {
                    this.isPDF = true;
                }
                else
                {
                    this.isPDF = false;
                }


                //comprobamos si es un Timestamp
                if (originalCMS.SignedContent != null)
                {
                    try
                    {
                        // Assumes the content is a CmsProcessableByteArray; a failed cast or a
                        // failed TstInfo parse lands in the catch and leaves isTs false, so
                        // ordinary signed data is simply treated as not a timestamp.
                        byte[] token = ((CmsProcessableByteArray)originalCMS.SignedContent).GetByteArray();
                        TstInfo info = TstInfo.GetInstance(Asn1Object.FromByteArray(token));
                        isTs = true;
                        tinfo = info;
                    }
                    catch (Exception e)
                    {
                        //no es un timestamp
                    }
                }

                // Order matters: this call creates every CmsSigner, the two match steps then set
                // their data results, and CheckRecursiveObjects builds child Cms objects that each
                // run this whole sequence again.
                CheckInternalMatch();

                CheckExternalMatch();

                CheckRecursiveObjects();

                CheckExtraMatches();

                CheckCounterSignatures();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void CheckInternalMatch()
        {
            SignerInformationStore sis = originalCMS.GetSignerInfos();
            CheckInternalMatch(sis);
        }

        /// <summary>
        /// Every SignerInformation yields exactly one CmsSigner, added at the final label even when
        /// a check fails, so signers keeps the signer order and the failure is recorded in
        /// match.error.
        /// </summary>
        private void CheckInternalMatch(SignerInformationStore sis)
        {
            foreach (SignerInformation si in sis.GetSigners())
            {
                CmsSigner newsigner = new CmsSigner(si, this);
                SignMatch matchs = newsigner.match;

                Org.BouncyCastle.X509.X509Certificate x509certificate = FindX509(si);

                if (x509certificate == null)
                {
                    matchs.error = SignMatch.Error.CERTIFICATE_NOT_FOUND;
                }
                else
                {
                    EncryptedDigest signedDigest;
                    try
                    {
                        // The certificate's public key turns the signature value into an
                        // EncryptedDigest; any exception here becomes ERROR_DECRYPTING, and
                        // SetupChain is then skipped for this signer.
                        signedDigest = EncryptedDigest.CreateFromEncrypted(si.DigestAlgorithmID.Algorithm, x509certificate.GetPublicKey(), si.GetSignature());
                    }
                    catch
                    {
                        matchs.error = SignMatch.Error.ERROR_DECRYPTING;
                        goto final;
                    }

                    // With signed attributes, the signature covers the DER of those attributes, so
                    // hashing them checks the signature, while the content digest comes from the
                    // messageDigest attribute. Without them, the signature covers the content
                    // directly, so the recovered digest itself is the data digest.
                    if (si.SignedAttributes != null)
                    {
                        // Uses the algorithm recovered from the signature, so the comparison is
                        // made under the same algorithm that was signed.
                        Digest signedAttributesDigest = new Digest(signedDigest.digestAlg);
                        signedAttributesDigest.updateBlock(si.GetEncodedSignedAttributes());

                        matchs.matchAttributes = signedDigest.compare(signedAttributesDigest);

                        byte[] messageBytes = null;
                        Digest fileDigest = null;
                        try
                        {
                            messageBytes = CryptoUtils.getMessageDigest(si.SignedAttributes);
                            if (messageBytes == null)
                            {
                                matchs.error = SignMatch.Error.NO_MESSAGEDIGEST;
                                goto final;
                            }

                            fileDigest = Digest.FromPrecalculatedData(si.DigestAlgorithmID.Algorithm, messageBytes);

                        }
                        catch
                        {
                            matchs.error = SignMatch.Error.CORRUPT_MESSAGEDIGEST;
                            goto final;
                        }
                        // dataDigest is what CheckExternalMatch, tryMatches and CheckExtraMatches
                        // later compare against a digest computed from the real content.
                        matchs.dataDigest = fileDigest;
                    }
                    else
                    {
                        matchs.dataDigest = signedDigest;
                        matchs.matchAttributes = true;
                    }
                    // PDF signatures with the x509 RSA SHA-1 subfilter supply extra certificates
                    // from the signature dictionary; other cases pass null.
                    newsigner.SetupChain(x509certificate, pdfData != null ? pdfData.certs : null);
                }
            final:
                signers.Add(newsigner);
            }
        }

        /// <summary>
        /// Tries four strategies in turn and returns the first hit: a SignerID match with exactly
        /// one result, the SigningCertificate hash, then the SigningCertificateV2 hash, and finally
        /// trial RSA decryption with each certificate. Returns null when all of them fail.
        /// </summary>
        private X509Certificate FindX509(SignerInformation si)
        {
            List<X509Certificate> certs = CryptoUtils.getAllInternalX509(originalCMS, si);

            if (si.SignerID != null)
            {
                // Intentamos usar el SignerIdentifier
                List<X509Certificate> founds = new List<X509Certificate>(CollectionUtilities.CreateStore(certs).EnumerateMatches(si.SignerID));
                // Zero matches, or several ambiguous ones, fall through to the hash-based
                // strategies instead of guessing.
                if (founds.Count == 1)
                {
                    foreach (X509Certificate cert in founds)
                    {
                        return cert;
                    }
                }
            }

            Digest certHashDigest = null;
            //Intentamos SigningCertificateIdentifier
            try
            {
                SigningCertificate si_ss = CryptoUtils.getSigningCertificate(si.SignedAttributes);

                // Accepted only when the attribute lists exactly one certificate; lists with
                // several entries are ignored.
                if (si_ss != null && si_ss.GetCerts() != null && si_ss.GetCerts().Length == 1)
                {
                    // Certificate hashes in the version 1 attribute are SHA-1, so the algorithm is
                    // fixed here.
                    certHashDigest = Digest.FromPrecalculatedData(DigestAlgorithm.FromName("SHA1"), si_ss.GetCerts()[0].GetCertHash());
                }
            }
            catch
            {
            }

            try
            {
                // Intentamosa SigningCertificateIdentifierv2
                if (certHashDigest == null)
                {
                    // The V2 attribute carries its own hash algorithm and is read only when the
                    // version 1 attribute produced nothing.
                    SigningCertificateV2 si_ssv2 = CryptoUtils.getSigningCertificateV2(si.SignedAttributes);
                    if (si_ssv2 != null && si_ssv2.GetCerts() != null && si_ssv2.GetCerts().Length == 1)
                    {
                        EssCertIDv2 ecid = si_ssv2.GetCerts()[0];

                        certHashDigest = Digest.FromPrecalculatedData(new DigestAlgorithm(ecid.HashAlgorithm.Algorithm, ecid.HashAlgorithm.Parameters), ecid.GetCertHash());
                    }
                }
            }
            catch
            {
            }


            if (certHashDigest != null)
            {
                foreach (X509Certificate cert in certs)
                {
                    try
                    {
                        // Each candidate's DER encoding is hashed with the attribute's algorithm;
                        // the first equal hash wins, and certificates that fail to encode are
                        // skipped.
                        if (Digest.FromData(certHashDigest.digestAlg, cert.GetEncoded()).compare(certHashDigest))
                        {
                            return cert;
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
            }



            // Last resort: the first certificate whose public key decrypts the signature into a
            // well-formed DigestInfo. Keys that fail make descifra return null or throw, and the
            // loop moves on.
            foreach (X509Certificate cert in certs)
            {
                try
                {
                    DigestInfo stuff = descifra(si.GetSignature(), cert.GetPublicKey());

                    if (stuff != null)
                    {
                        return cert;
                    }
                }
                catch (Exception e)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Performs a raw RSA public-key operation with PKCS#1 v1.5 padding removal, then parses
        /// the result. Any failure prints the message to the console and yields null, which
        /// FindX509 reads as "not this certificate".
        /// </summary>
        private DigestInfo descifra(byte[] sigvalue, AsymmetricKeyParameter pk)
        {
            try
            {
                IBufferedCipher oCipher = CipherUtilities.GetCipher("RSA//PKCS1Padding");

                // false selects decryption mode, so the public key reverses the private-key
                // signature operation.
                oCipher.Init(false, pk);
                byte[] bResult = oCipher.DoFinal(sigvalue);

                return DigestDecode(bResult);
            }
            catch (Exception e)
            {
                System.Console.Write(e.Message);
                return null;
            }

        }

        /// <summary>
        /// Checks the recovered bytes before and after parsing: the first byte must be 0x30
        /// (SEQUENCE 0x10 combined with CONSTRUCTED 0x20), and re-encoding must give the same
        /// length. For example, a 35-byte SHA-1 DigestInfo followed by one stray byte gives 35
        /// against 36 and is rejected.
        /// </summary>
        private DigestInfo DigestDecode(byte[] encoding)
        {
            if (encoding[0] != (Asn1Tags.Sequence | Asn1Tags.Constructed))
            {
                throw new IOException("not a digest info object");
            }

            DigestInfo d = DigestInfo.GetInstance(Asn1Object.FromByteArray(encoding));

            if (d.GetEncoded().Length != encoding.Length)
            {
                throw new Exception("malformed RSA signature");
            }

            return d;
        }

        /// <summary>
        /// True only for a top-level, non-PDF object whose container has no attached content, i.e.
        /// a signature whose data is a separate file.
        /// </summary>
        public bool isNormalSignDetach()
        {
            if (backreference != null)
            {
                return false;
            }
            if (reference.hasAttach)
            {
                return false;
            }
            if (reference.tipo.Equals(firmaContenedor.Tipo.PDF_SIGNED))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts both plain detached signatures and direct timestamps over a separate file as
        /// detached.
        /// </summary>
        public bool isSignDetach()
        {
            if (isDirectTS())
            {
                return true;
            }
            if (isNormalSignDetach())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True as soon as any deferred reference has been resolved to a file. Otherwise, a
        /// container with a signed-file path counts only when this object is a PDF, a plain
        /// detached signature or a direct timestamp.
        /// </summary>
        public bool hasFileReference()
        {
            if (externalFileReferences != null && externalFileReferences.Count > 0)
            {
                foreach (FileDigestReference fd in externalFileReferences)
                {
                    if (fd.found)
                        return true;
                }
            }

            if (!Utilities.isEmpty(reference.fileSignedPath))
            {
                if (isPDF)
                    return true;
                if (isNormalSignDetach())
                    return true;
                if (isDirectTS())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// A single external reference takes precedence; with none or several, the container's
        /// fileSignedPath is used, and null is returned when that is empty too.
        /// </summary>
        public string getFileReference()
        {
            if (externalFileReferences != null && externalFileReferences.Count == 1)
            {
                return externalFileReferences[0].filePath;
            }
            if (!Utilities.isEmpty(reference.fileSignedPath))
            {
                return reference.fileSignedPath;
            }
            return null;
        }

        /// <summary>
        /// Paths are compared by exact, case-sensitive string equality against both the container's
        /// path and every external reference.
        /// </summary>
        public bool hasFileReference(string s)
        {
            if (this.reference != null && this.reference.fileSignedPath != null && this.reference.fileSignedPath.Equals(s))
            {
                return true;
            }
            if (this.externalFileReferences != null)
            {
                foreach (FileDigestReference externalFileReference in this.externalFileReferences)
                {
                    if (externalFileReference.filePath != null && externalFileReference.filePath.Equals(s))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// PDF signatures are excluded because their data is the PDF itself; only detached
        /// signatures and direct timestamps can point to a separate file.
        /// </summary>
        public bool hasPossibleFileReference()
        {
            if (this.isPDF)
            {
                return false;
            }
            if (this.isNormalSignDetach())
            {
                return true;
            }
            if (this.isDirectTS())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only for a top-level, non-PDF timestamp token, i.e. a timestamp applied to an
        /// external file rather than one nested in a signer.
        /// </summary>
        public bool isDirectTS()
        {
            if (backreference != null)
            {
                return false;
            }
            if (isPDF)
            {
                return false;
            }
            if (isTs)
            {
                return true;
            }

            return false;
        }


        public bool isTimeStamp()
        {
            return isTs;
        }

        public bool isCmsChild()
        {
            if (backreference != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Collects each signer's digest algorithm so that one pass over the content computes every
        /// needed hash; signers without a dataDigest are skipped because an earlier error stopped
        /// them. It then picks the content source, or defers the comparison to a later file search.
        /// </summary>
        private void CheckExternalMatch()
        {
            DigestsGroup<CmsSigner> dg = new DigestsGroup<CmsSigner>();

            foreach (CmsSigner signer in signers)
            {
                if (signer.match.dataDigest == null) continue;
                dg.addDigest(signer, signer.match.dataDigest.digestAlg);
            }

            if (isCmsChild())
            {
                //buscamos los cmschild que haya dentro de estos digestgroups
                if (originalCMS.SignedContent != null)
                {
                    // For a nested timestamp, the hashed content is the encapsulated TstInfo
                    // bytes.
                    dg.updateBlock(((CmsProcessableByteArray)originalCMS.SignedContent).GetByteArray());
                }
                else
                {
                    throw new Exception("¿Como es posible un CMS anidado sin SignedContent?");
                }
            }
            else if (reference.hasAttach)
            {
                // Progress is reset here and closed by finishProgress at the end of
                // processAllHashes.
                reference.resetProgress();

                if (originalCMS.SignedContent != null)
                {
                    MemoryStream mb = new MemoryStream(((CmsProcessableByteArray)originalCMS.SignedContent).GetByteArray());
                    processAllHashes(mb, dg);
                }
                else if (reference.hasDataStream)
                {
                    reference.mainStatus = firmaContenedor.Status.READING_HASH;

                    Stream s = reference.getDataSignedStream();
                    processAllHashes(s, dg);
                    Utilities.tryClose(s);
                }
                else
                {
                    //caso de CMP

                    if (!reference.overflow_data)
                        throw new Exception("No hay datos adjuntos pero debería haberlos");

                    reference.mainStatus = firmaContenedor.Status.READING_HASH;
                    // The content was too large to keep in memory, so the container file is
                    // reopened and parsed as a stream according to its encoding, and the signed
                    // content is hashed without loading it whole.
                    Stream s = new FileStream(reference.filePath, FileMode.Open, FileAccess.Read);

                    CmsSignedDataParser sdp = null;
                    if (reference.tipo == firmaContenedor.Tipo.PKCS7_BINARY)
                    {
                        sdp = new CmsSignedDataParser(s);
                    }
                    else if (reference.tipo == firmaContenedor.Tipo.PKCS7_B64)
                    {
                        sdp = new CmsSignedDataParser(new Base64StreamReader(s));
                    }
                    else if (reference.tipo == firmaContenedor.Tipo.PKCS7_PEM)
                    {
                        sdp = new CmsSignedDataParser(new PemStreamReader(s, "PKCS7"));
                    }

                    Org.BouncyCastle.Cms.CmsTypedStream stream = sdp.GetSignedContent();
                    processAllHashes(stream.ContentStream, dg);
                    Utilities.tryClose(stream.ContentStream);
                    Utilities.tryClose(s);
                }
            }
            else
            {
                //caso CMP
                if (reference.tipo.Equals(firmaContenedor.Tipo.PDF_SIGNED) && backreference == null)
                {
                    //ignorar pdfs
                    return;
                }



                // Runs when a deferred reference is checked against a candidate file. It casts its
                // object argument back to the CmsSigner registered with addDigest below and stores
                // the match result plus both digests on that signer.
                Proc<FileDigestReference, BaseDigest, object, bool, BaseDigest> cb = delegate(FileDigestReference fdr, BaseDigest cms, object reference, bool isOk, BaseDigest cmsCompare)
                {
                    CmsSigner signer = (CmsSigner)reference;
                    signer.match.matchData = isOk;
                    signer.match.dataDigest = cms;
                    signer.match.dataDigestCMP = cmsCompare;
                };

                if (signers.Count > 0)
                {
                    // One reference, built from the container's file path, holds every signer's
                    // expected digest; no reference is added when there are no signers.
                    FileDigestReference fdr = new FileDigestReference(this.reference.reference.filePath);
                    fdr.callback = cb;

                    foreach (CmsSigner signer in this.signers)
                    {
                        if (signer.match.dataDigest == null) continue;
                        fdr.addDigest(signer.match.dataDigest, signer);
                    }

                    externalFileReferences.Add(fdr);
                }

                return;
            }

            // Reached only in the nested and attached cases, since every other branch returns
            // earlier.
            tryMatches(dg);
        }

        /// <summary>
        /// Compares each signer's expected digest with the group's computed one. dataDigestCMP is
        /// stored only on success, and the return value is true if at least one signer matched.
        /// </summary>
        private bool tryMatches(DigestsGroup<CmsSigner> dg)
        {
            bool atleastone = false;
            foreach (CmsSigner signer in signers)
            {
                if (signer.match.dataDigest == null) continue;
                var value = signer.match.dataDigest.compare(dg[signer]);

                signer.match.matchData = value;
                if (value)
                {
                    signer.match.dataDigestCMP = dg[signer];
                }
                atleastone |= value;
            }

            return atleastone;
        }

        /// <summary>
        /// Buscamos firmas adhoc
        /// <para>
        /// Se comprueba un hash SHA1 a pelo sacado de un timestamp
        /// </para>
        /// Se comprueba un hash SHA1 a pelo sacado a pelo (firma con adhoc)
        /// <para>
        /// Se comprueba un hash realizado sobre el propio pdf con el formato adhoc (application/pdf)
        /// </para>
        /// <para>Sobre el que hay que buscar hashcodes y en caso de que coincida alguno compararlo</para>
        /// </summary>
        private void CheckExtraMatches()
        {
            // Top-level PDF signatures are checked over the /ByteRange data. For a document
            // timestamp, the expected digest is the TstInfo message imprint. For the SHA-1
            // subfilter, the encapsulated content is itself the raw SHA-1 hash. Otherwise each
            // signer's messageDigest is compared individually.
            if (reference.tipo.Equals(firmaContenedor.Tipo.PDF_SIGNED) && backreference == null)
            {
                if (originalCMS.SignedContent != null && pdfData.isTS)
                {
                    globalMatch = false;

                    MessageImprint mi = tinfo.MessageImprint;
                    Digest newDigest = Digest.FromPrecalculatedData(mi.HashAlgorithm.Algorithm, mi.GetHashedMessage());

                    DigestsGroup<int> dg = new DigestsGroup<int>();

                    // Key 0 is just the single slot for the one expected digest.
                    dg.addDigest(0, newDigest.digestAlg);

                    computePDFDigests(dg);

                    bool ok = dg[0].compare(newDigest);

                    globalMatch = ok;
                    GlobalCmsDigest = newDigest;
                    GlobalCmsDigestCMP = dg[0];
                    return;
                }
                else if (originalCMS.SignedContent != null && pdfData.isSHA1)
                {
                    byte[] signedHash = ((CmsProcessableByteArray)originalCMS.SignedContent).GetByteArray();
                    Digest newDigest = Digest.FromPrecalculatedData(OiwObjectIdentifiers.IdSha1, signedHash);

                    DigestsGroup<int> dg = new DigestsGroup<int>();

                    dg.addDigest(0, newDigest.digestAlg);

                    computePDFDigests(dg);

                    bool ok = dg[0].compare(newDigest);

                    globalMatch = ok;
                    GlobalCmsDigest = newDigest;
                    GlobalCmsDigestCMP = dg[0];
                    return;
                }
                else
                {
                    DigestsGroup<CmsSigner> dg = new DigestsGroup<CmsSigner>();
                    foreach (CmsSigner signer in this.signers)
                    {
                        if (signer.match.dataDigest == null) continue;
                        dg.addDigest(signer, signer.match.dataDigest.digestAlg);
                    }

                    computePDFDigests(dg);

                    // Starts true and is cleared by any signer that has no digest or does not
                    // match; with no signers at all, it stays true.
                    globalMatch = true;

                    foreach (CmsSigner signer in this.signers)
                    {
                        if (signer.match.dataDigest == null)
                        {
                            globalMatch = false;
                            continue;
                        }
                        var value = signer.match.dataDigest.compare(dg[signer]);

                        signer.match.matchData = value;
                        signer.match.dataDigestCMP = dg[signer];

                        if (!value)
                        {
                            globalMatch = false;
                        }
                    }


                    return;

                }
            }

            // A nested object must be a timestamp over the parent signer's data, which
            // TimeStampedDataReference supplies. An imprint whose length differs from the
            // algorithm's digest size, for example anything other than 32 bytes for SHA-256,
            // leaves globalMatch false without hashing.
            if (backreference != null)
            {
                globalMatch = false;

                if (isTs)
                {
                    MessageImprint mi = tinfo.MessageImprint;
                    IDigest imprintAlgorithm = DigestUtilities.GetDigest(mi.HashAlgorithm.Algorithm);
                    if (mi.GetHashedMessage().Length != imprintAlgorithm.GetDigestSize())
                    {
                        return;
                    }

                    Digest signerDigest = new Digest(mi.HashAlgorithm.Algorithm);
                    signerDigest.updateBlock(signerReference.getData());

                    Digest imprintDigest = Digest.FromPrecalculatedData(mi.HashAlgorithm.Algorithm, mi.GetHashedMessage());
                    globalMatch = imprintDigest.compare(signerDigest);

                    return;
                }

                // Nested objects other than timestamp tokens are rejected with an exception.
                throw new Exception("Tenemos un 'CounterSignature' no controlado");
            }

            // A top-level timestamp over an external file: the imprint becomes the expected
            // digest, and the callback writes the result onto this Cms once searchFileSigned tries
            // a candidate file.
            if (isTs)
            {
                globalMatch = false;


                Proc<FileDigestReference, BaseDigest, object, bool, BaseDigest> cb = delegate(FileDigestReference fdr, BaseDigest ncms, object reference, bool isOk, BaseDigest cmsCompare)
                    {
                        Cms theCms = ((Cms)reference);

                        theCms.globalMatch = isOk;
                        theCms.GlobalCmsDigestCMP = cmsCompare;
                    };


                FileDigestReference fdr = new FileDigestReference(this.reference.reference.filePath);

                MessageImprint mi = tinfo.MessageImprint;
                GlobalCmsDigest = Digest.FromPrecalculatedData(mi.HashAlgorithm.Algorithm, mi.GetHashedMessage());
                fdr.addDigest(GlobalCmsDigest, this);

                fdr.callback = cb;//delegate method
                externalFileReferences.Add(fdr);
            }
        }

        /// <summary>
        /// Looks for the externally signed file in the container's directory. When a signer carries
        /// the data-size attribute, only files of exactly that length are tried. A strict pass
        /// (tryHard true) runs first, then, unless tryOnly is set, a relaxed pass; both stop at the
        /// first hit.
        /// </summary>
        public static void searchFileSigned(ICms me, bool tryOnly, Verification reference)
        {
            if (me.getExternalFileReferences() == null || me.getExternalFileReferences().Count < 1)
                return;

            int signeddatasize = -1;
            foreach (ICmsSigner si in me.getSigners())
            {
                if (si is CmsSigner)
                {
                    // Uses the first CmsSigner whose attribute is readable; -1 means no size is
                    // known, so every file in the directory is a candidate.
                    signeddatasize = ((Cms)me).getSignedDataSize(((CmsSigner)si).sig);

                    if (signeddatasize != -1)
                        break;
                }
            }
            try
            {
                FileInfo[] posiblesficheros = Directory.GetParent(me.getReference().filePath).GetFiles();

                FileInfo myself = new FileInfo(me.getReference().filePath);

                bool foundOne = false;

                checkFile checkFile = delegate(FileInfo fi, bool tryHard)
                    {
                        List<FileDigestReference> externalrefs = me.getExternalFileReferences();
                        for (int i = 0; i < externalrefs.Count; i++)
                        {
                            // The file name must pass archivo.checkFileCoincidence against the
                            // container path before it is hashed. foundOne takes the found flag of
                            // the last reference tried.
                            if (archivo.checkFileCoincidence(me.getReference().filePath, fi.Name, tryHard))
                            {
                                externalrefs[i].tryFile(fi.FullName);
                                foundOne = externalrefs[i].found;
                                // fromOutside marks a file found here that was not already among
                                // the verification's globally matched files.
                                if (foundOne && !reference.globalMatches.files.Contains(fi.FullName))
                                {
                                    me.getReference().reference.fromOutside = true;
                                }
                            }
                        }
                    };

                if (signeddatasize >= 0)
                {
                    for (int i = 0; i < posiblesficheros.Length; i++)
                    {
                        FileInfo fi = posiblesficheros[i];


                        if (fi.Length == signeddatasize)
                        {
                            checkFile(posiblesficheros[i], true);
                            if (foundOne)
                            {
                                break;
                            }
                        }
                    }
                    if (!foundOne && !tryOnly)
                    {
                        for (int i = 0; i < posiblesficheros.Length; i++)
                        {
                            FileInfo fi = posiblesficheros[i];

                            if (fi.Length == signeddatasize)
                            {
                                checkFile(posiblesficheros[i], false);
                                if (foundOne)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < posiblesficheros.Length; i++)
                    {
                        checkFile(posiblesficheros[i], true);
                        if (foundOne)
                        {
                            break;
                        }
                    }
                    if (!foundOne && !tryOnly)
                    {
                        for (var k = 0; k < posiblesficheros.Length; k++)
                        {
                            checkFile(posiblesficheros[k], false);
                            if (foundOne)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged, shown in a message box, then rethrown to the caller.
                reference.Log(e.Message);
                MessageBox.Show(e.Message);
                throw e;
            }
        }

        private delegate void checkFile(FileInfo fi, bool tryHard);

        /// <summary>
        /// Reads the first value of the attribute whose OID is looked up by name; any failure
        /// (attribute missing, wrong type, no signed attributes) returns -1, which searchFileSigned
        /// treats as unknown size.
        /// </summary>
        private int getSignedDataSize(SignerInformation si)
        {
            try
            {
                Attribute signedDataSizeAttribute = si.SignedAttributes[CryptoUtils.OID.getDOI("misaToedDataSize")];
                DerInteger signedDataSize = (DerInteger)signedDataSizeAttribute.AttrValues[0];
                return signedDataSize.Value.IntValue;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Procesa todos los hashes de todas las firmas
        /// </summary>
        private void processAllHashes(System.IO.Stream mb, DigestsGroup<CmsSigner> dg)
        {
            FileData2 fd = null;
            try
            {
                fd = reference.reference;
            }
            catch
            {
                //puede no tener reference: URI / PKCS7 / si aun no ha terminado de crearse
            }

            byte[] buffer = new byte[8192];

            long total = 0;

            // Non-seekable streams leave total at 0, so progress is reported without a percentage.
            if (mb.CanSeek)
            {
                total = mb.Length;
            }

            long done = 0;
            int progressCounter = 0;

            FileData2.status statusBefore = FileData2.status.ERROR;

            if (fd != null)
                statusBefore = fd._status;

            while (true)
            {
                int d = mb.Read(buffer, 0, buffer.Length);
                if (d <= 0) break;
                done += d;

                if (fd != null)
                {
                    progressCounter++;
                    // The counter resets on the 101st read, so status updates every 101 chunks,
                    // about 808 KiB. The percent is done*100/total: 4 MiB read of 8 MiB shows
                    // "(50%)".
                    if (progressCounter > 100)
                    {
                        progressCounter = 0;
                        if (total > 0)
                        {
                            fd.change_status(FileData2.status.HASHING, string.Format("({0:0}%)", (done * 100d) / total));
                        }
                        else
                        {
                            fd.change_status(FileData2.status.HASHING);
                        }
                    }
                }

                dg.updateBlock(buffer, 0, d);
            }
            // The status saved before hashing is restored, so hashing does not leave the file in
            // HASHING.
            if (fd != null)
                fd.change_status(statusBefore);

            mb.Close();

            reference.finishProgress();
        }

        /// <summary>
        /// Hashes exactly the byte ranges listed in the signature's /ByteRange into the digest
        /// group, skipping the gap that holds the signature itself. For example, [0 1000 5000 3000]
        /// feeds bytes 0 to 999 and 5000 to 7999.
        /// </summary>
        private void computePDFDigests<T>(DigestsGroup<T> dg)
        {
            RandomAccessFileOrArray raf = pdfData.reader.SafeFile;

            PdfArray ar = (PdfArray)PdfReader.GetPdfObject(pdfData.dictionary.Get(PdfName.Byterange));

            try
            {
                raf.ReOpen();
                byte[] buf = new byte[8192];
                IList<PdfObject> b = ar.ArrayList;
                for (int i = 0; i < b.Count; ++i)
                {
                    int start = ((PdfNumber)b[i]).IntValue;
                    // The pre-increment consumes the length of each start-length pair, so the loop
                    // advances two entries per range.
                    int length = ((PdfNumber)b[++i]).IntValue;
                    raf.Seek(start);
                    while (length > 0)
                    {
                        int rd = raf.Read(buf, 0, Math.Min(length, buf.Length));
                        // A short read ends that range early; any exception in the loop is
                        // swallowed, leaving whatever was hashed so far for the later comparison.
                        if (rd <= 0) break;
                        length -= rd;
                        dg.updateBlock(buf, 0, rd);
                    }
                }

            }
            catch
            { }

            try
            {
                raf.Close();
            }
            catch
            { }

            reference.finishProgress();
        }

        /// <summary>
        /// Captures what the signature dictionary tells about a PDF signature: the signing time
        /// from /M and the kind of check its /SubFilter requires.
        /// </summary>
        public class PDF_data
        {
            public PdfReader reader;
            public PdfDictionary dictionary;

            public bool isSHA1;
            public bool isTS;
            public bool wholeDocument;

            public List<X509Certificate> certs = new List<X509Certificate>();

            public DateTime? datePDF = null;
            public string nameSignature;

            public PDF_data(PdfDictionary v, PdfReader r, bool whole, String name)
            {
                dictionary = v;
                reader = r;
                wholeDocument = whole;

                nameSignature = name;
                PdfString ps = (PdfString)v.Get(PdfName.M);
                try
                {
                    // An undecodable /M date is ignored and datePDF stays null.
                    if (ps != null)
                        datePDF = PdfDate.Decode(ps.ToString());
                }
                catch
                {
                }

                PdfName subfilter = (PdfName)PdfReader.GetPdfObject(v.Get(PdfName.Subfilter));
                // The x509 RSA SHA-1 subfilter carries the signer certificates in /Cert, and they
                // are parsed here for chain building.
                if (subfilter.Equals(PdfName.AdbeX509RsaSha1))
                {
                    PdfString cert = (PdfString)PdfReader.GetPdfObject(v.Get(PdfName.Cert));

                    X509CertificateParser cp = new X509CertificateParser();

                    foreach (X509Certificate c in cp.ReadCertificates(cert.GetBytes()))
                    {
                        certs.Add(c);
                    }
                }
                else if (subfilter.Equals(PdfName.AdbePkcs7Sha1))
                {
                    //este no tiene certificados
                    this.isSHA1 = true;
                    return;
                }
                else if (subfilter.Equals(new PdfName("ETSI.RFC3161")))
                {
                    // Marks a document timestamp, which CheckExtraMatches checks through the
                    // TstInfo imprint.
                    this.isTS = true;
                }
            }
        }

        /// <summary>
        /// Gathers certificates for every signer of this object, then appends those of each
        /// ancestor through backreference; duplicates are kept as they come.
        /// </summary>
        public List<BouncyCastle.X509.X509Certificate> getAllInternalX509Recursive()
        {
            List<X509Certificate> x509s = new List<X509Certificate>();

            foreach (SignerInformation si in originalCMS.GetSignerInfos().GetSigners())
            {
                List<X509Certificate> certs = CryptoUtils.getAllInternalX509(originalCMS, si);

                if (certs != null && certs.Count > 0)
                {
                    x509s.AddRange(certs);
                }
            }
            if (backreference != null)
            {
                x509s.AddRange(backreference.getAllInternalX509Recursive());
            }

            return x509s;
        }

        /// <summary>
        /// Returns a new list, so callers can change it without touching the field, though the
        /// CmsSigner objects themselves are shared.
        /// </summary>
        public List<ICmsSigner> getSigners()
        {
            List<ICmsSigner> signers = new List<ICmsSigner>();

            foreach (CmsSigner signer in this.signers)
            {
                signers.Add(signer);
            }

            return signers;
        }

        public List<FileDigestReference> getExternalFileReferences()
        {
            return externalFileReferences;
        }

        public firmaContenedor getReference()
        {
            return reference;
        }

        public TstInfo getTinfo()
        {
            return tinfo;
        }

        /// <summary>
        /// Valid only when isTs is true, since tinfo is null otherwise.
        /// </summary>
        public DateTime getTinfoTime()
        {
            return tinfo.GenTime.ToDateTime();
        }

        public bool getGlobalMatch()
        {
            return globalMatch;
        }

        public BaseDigest getGlobalCmsDigest()
        {
            return GlobalCmsDigest;
        }

        public BaseDigest getGlobalCmsDigestCMP()
        {
            return GlobalCmsDigestCMP;
        }

        public string getFormat()
        {
            return null;
        }

        private void CheckCounterSignatures()
        {
        }

        /// <summary>
        /// Comprueba las timestampedData
        /// </summary>
        private void CheckRecursiveObjects()
        {
            foreach (CmsSigner signer in signers)
            {
                SignerInformation si = signer.sig;

                //Buscamos timeStampToken
                List<CmsSignedData> tsData = CryptoUtils.getSignedData(si.UnsignedAttributes, "timeStampToken");

                List<CmsSignedData> timeStampTokens = new List<CmsSignedData>();

                if (tsData != null)
                    timeStampTokens.AddRange(tsData);

                foreach (CmsSignedData ss in timeStampTokens)
                {
                    // The child shares the same container reference and points back to this
                    // object, which makes it take the nested paths during its own processing.
                    Cms anidado = new Cms(ss, reference, this, new TimeStampedDataReference(signer.sig));
                    signer.cmsChilds.Add(anidado);
                }
            }

            foreach (CmsSigner signer in signers)
            {
                signer.fillEpes();
            }
        }
    }
}
