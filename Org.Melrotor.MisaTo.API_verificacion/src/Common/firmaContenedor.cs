/*
 * Finds the format of a signature file by trying parsers in a fixed order until one yields
 * signatures: XML signature, PDF, binary timestamp response, binary PKCS#7, Base64 timestamp
 * response, Base64 PKCS#7, PEM PKCS#7, then F64. Each signature found is collected as an ICms in
 * myCms. A public start overload stores the paths and runs the private start loop, which reopens
 * the file for each attempt; an exception is logged through reference and the next format is
 * tried. For CMS input, tryDrain first reads the signed content into attach, then parserToCms
 * rebuilds a CmsSignedData around it. Progress and the final status go out through
 * notifyChangeStatus, via the worker if setupBw was called beforehand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;

using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Tsp;

using iTextSharp.text.pdf;
using Org.Melrotor.MisaTo.MelrotorCrypto;

using Org.Melrotor.MisaTo.API_verificacion.MelrotorCryptoExp;
using Org.Melrotor.MisaTo.API_verificacion.Interfaces;
using Org.Melrotor.MisaTo.API_verificacion.CAdES;
using Org.Melrotor.MisaTo.API_verificacion.XAdES;


namespace Org.Melrotor.MisaTo.API_verificacion.Common
{
    public class firmaContenedor
    {
        /// <summary>
        /// READING_DATA is set for each attempt and reused for percentage updates. FINISH reports a
        /// recognised file. PROCESSING_FINISHED is sent both at the end of draining and when no
        /// format matched.
        /// </summary>
        public enum Status
        {
            RESET,
            SEARCHING_FILE,
            READING_DATA,
            FINISH,
            READING_HASH,
            PROCESSING_FINISHED
        }

        public class StatusData
        {
            /// <summary>
            /// Filled only by updateProgress; every other notification leaves it at 0.
            /// </summary>
            public int percentPosition;
            public firmaContenedor reference;
            public StatusData(firmaContenedor f)
            {
                reference = f;
            }
        }

        public delegate void changedStatusEvent(Status status, StatusData statusData);
        private delegate void firmaBack();
        /// <summary>
        /// Bytes of drained content kept in memory; beyond this the content is only counted.
        /// </summary>
        private const int MAX_INTERNAL_DATA = 500000;
        /// <summary>
        /// Larger files are not parsed as timestamp responses and the loop moves on.
        /// </summary>
        private const int MAX_TSR_SIZE = 300000;
        private GlobalDigestsSearch gd;
        internal FileData2 reference;

        /// <summary>
        /// Set when opening the file or the F64 reference throws; the remaining formats are still
        /// tried.
        /// </summary>
        public bool unaccesible_file;
        public bool hasDataStream;
        /// <summary>
        /// Assigned only in the F64 branch, so the three getters above need hasDataStream to be
        /// true.
        /// </summary>
        private StreamReference dataStreamReference;

        public System.IO.Stream getDataSignedStream()
        {
            return dataStreamReference.getDataSignedStream();
        }

        public System.IO.Stream getDataShowStream()
        {
            return dataStreamReference.getDataShowStream();
        }

        public String getSuggestedName()
        {
            return dataStreamReference.getSuggestedName();
        }


        /// <summary>
        /// Its Position and Length drive updateProgress. It points at the file of the current
        /// attempt.
        /// </summary>
        internal Stream stream4Read;
        internal Stream streamSigned;
        public String fileSignedPath;
        public String filePath;
        public bool hasAttach;
        /// <summary>
        /// Filled by tryDrain only when the content stayed within MAX_INTERNAL_DATA.
        /// </summary>
        private byte[] attach;
        public bool overflow_data;
        public bool shouldBeTimestamp;
        private int percentPosition;

        public class FileSigned
        {
            public String fileName;
            public FileSigned(String fileName)
            {
                this.fileName = fileName;
            }
        }

        public enum Tipo
        {
            NONE,
            PKCS7_BINARY,
            PKCS7_B64,
            PKCS7_PEM,
            TSR_BINARY,
            TSR_B64,
            PDF_SIGNED,
            XMLDSIG,
            F64
        }

        /// <summary>
        /// After start this names the format that succeeded, or NONE when nothing matched.
        /// </summary>
        public Tipo tipo;
        public GlobalDigestsSearch globalDigestsSearch
        {
            get
            {
                return gd;
            }
        }

        public PdfReader pdf;

        public List<ICms> myCms = new List<ICms>();

        /// <summary>
        /// Content attach size.  -1 if unknow
        /// </summary>
        public long sizeContent = -1;

        private List<FileSigned> filesSigned = new List<FileSigned>();


        private MyBackgroundWorker2 bw;

        internal firmaContenedor(GlobalDigestsSearch gd, FileData2 reference)
        {
            this.gd = gd;
            this.reference = reference;
        }

        /// <summary>
        /// This and the query methods below answer from the first signature only, and return false
        /// or null when myCms is empty.
        /// </summary>
        public bool isDirectTS()
        {
            if (myCms == null || myCms.Count <= 0)
            {
                return false;
            }
            return myCms[0].isDirectTS();
        }

        public bool isNormalSignDetach()
        {
            if (myCms == null || myCms.Count <= 0)
            {
                return false;
            }
            return myCms[0].isNormalSignDetach();

        }

        public bool isSignDetach()
        {
            if (myCms == null || myCms.Count <= 0)
            {
                return false;
            }
            return myCms[0].isSignDetach();
        }

        public bool hasFileReference()
        {
            if (myCms == null || myCms.Count <= 0)
            {
                return false;
            }
            return myCms[0].hasFileReference();
        }

        public bool hasFileReference(String s)
        {
            if (myCms == null || myCms.Count <= 0)
            {
                return false;
            }
            return myCms[0].hasFileReference(s);
        }


        public String getFileReference()
        {
            if (myCms == null || myCms.Count <= 0)
            {
                return null;
            }
            return myCms[0].getFileReference();
        }

        public bool hasPossibleFileReference()
        {
            if (myCms == null || myCms.Count <= 0)
            {
                return false;
            }
            return myCms[0].hasPossibleFileReference();
        }

        public bool needFile
        {
            get
            {
                throw new Exception("REVISAR");
            }
        }


        public event changedStatusEvent onChangeStatus;
        /// <summary>
        /// Replaces this container's handlers with those of f, so both report to the same
        /// subscribers.
        /// </summary>
        public void cloneOnChangeStatus(firmaContenedor f)
        {
            onChangeStatus = f.onChangeStatus;
        }

        /// <summary>
        /// Certificates, attribute certificates and CRLs are each copied in their own try block, so
        /// a failure reading one store leaves the others in. Signers are copied unguarded, so an
        /// error there reaches start, which logs it and tries the next format. tryDrain must have
        /// run on the same parser first, because attach and overflow_data decide the content.
        /// </summary>
        private void parserToCms(CmsSignedDataParser parser)
        {
            if (parser == null)
            {
                return;
            }
            CmsSignedDataGenerator CmsSignedDataGenerator = new CmsSignedDataGenerator(new SecureRandom());
            IStore<X509Certificate> store = null;
            try
            {
                store = parser.GetCertificates();
                if (store != null)
                {
                    CmsSignedDataGenerator.AddCertificates(store);
                }
            }
            catch (System.Exception)
            {
            }

            IStore<X509V2AttributeCertificate> attributeCert = null;
            try
            {
                attributeCert = parser.GetAttributeCertificates();
                if (attributeCert != null)
                {
                    CmsSignedDataGenerator.AddAttributeCertificates(attributeCert);
                }
            }
            catch (System.Exception)
            {
            }

            IStore<X509Crl> crlStore = null;
            try
            {
                crlStore = parser.GetCrls();
                if (crlStore != null)
                {
                    CmsSignedDataGenerator.AddCrls(crlStore);
                }
            }
            catch (System.Exception)
            {
            }

            SignerInformationStore sis = parser.GetSignerInfos();
            if (sis != null)
            {
                CmsSignedDataGenerator.AddSigners(sis);
            }
            CmsProcessableByteArray content;
            // Content is attached only when it was fully drained. After an overflow, or with no
            // content at all, the result carries signatures without the signed data.
            if (hasAttach && !overflow_data && attach != null)
            {
                content = new CmsProcessableByteArray(attach);
            }
            else
            {
                content = null;
            }
            // The signer infos are added as they were read, so nothing is signed anew; false turns
            // encapsulation off.
            CmsSignedData cms = CmsSignedDataGenerator.Generate(content, false);
            try
            {
                parser.Close();
            }
            catch
            {
            }
            // The rebuilt data is wrapped with this container as its owner.
            myCms.Add(new Org.Melrotor.MisaTo.API_verificacion.CAdES.Cms(cms, this));
        }

        internal void notifyChangeStatus(Status status, StatusData statusData)
        {
            // With a worker set, the handler call is handed to bw.NotifyLock as a delegate instead
            // of being invoked here.
            if (bw != null)
            {
                bw.NotifyLock(new firmaBack(() =>
                {
                    if (onChangeStatus != null) onChangeStatus(status, statusData);
                }), new object[0]);
                return;
            }
            if (onChangeStatus != null) onChangeStatus(status, statusData);
        }

        private void start()
        {
            CmsSignedDataParser parser;
            TimeStampResponse tsr;

            Stream f = null;
            // Index of the format attempt, 0 to 8. hecho ends the loop once an attempt succeeds;
            // the CMS branches count as success whenever parsing does not throw.
            int start = 0;

            bool hecho = false;
            stream4Read = null;

            do
            {
                try
                {
                    // Progress reported during this attempt carries READING_DATA.
                    mainStatus = Status.READING_DATA;
                    switch (start)
                    {
                        case 0://XAdES
                            tipo = Tipo.XMLDSIG;
                            try
                            {
                                f = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                            }
                            catch
                            {
                                unaccesible_file = true;
                                // break leaves only the switch, so f stays null and the next
                                // format is tried.
                                break;
                            }

                            Org.Melrotor.MisaTo.API_verificacion.XAdES.XAdES x = new Org.Melrotor.MisaTo.API_verificacion.XAdES.XAdES(f, this);
                            mapXades(x);
                            if (myCms.Count != 0)
                            {
                                hecho = true;
                            }
                            break;
                        case 1:// PDF
                            tipo = Tipo.PDF_SIGNED;
                            try
                            {
                                f = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                            }
                            catch
                            {
                                unaccesible_file = true;
                                break;
                            }
                            stream4Read = f;
                            try
                            {
                                // Looks for the PDF header within the first 1024 bytes. A non-PDF
                                // stream is closed by the tryClose after the switch.
                                if (!checkIfPdf(f))
                                {
                                    break;
                                }
                                pdf = new PdfReader(f);
                            }
                            catch
                            {
                                // A PdfReader failure becomes a generic exception, which the outer
                                // catch logs.
                                throw new Exception("PDF error");
                            }
                            pdfToMyCMS(pdf);
                            if (myCms.Count != 0)
                            {
                                hecho = true;
                            }
                            break;
                        case 2:// TSR Binario
                            tipo = Tipo.TSR_BINARY;
                            f = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                            stream4Read = f;
                            // A 250000-byte file is parsed as a response; a 400000-byte one falls
                            // through to case 3.
                            if (f.Length <= MAX_TSR_SIZE)
                            {
                                // Set before parsing, because a timestamp token carries its
                                // content inside the response.
                                hasAttach = true;
                                tsr = new TimeStampResponse(f);
                                shouldBeTimestamp = true;
                                // The response is fully read, so the file is closed before the CMS
                                // is built.
                                Utilities.tryClose(f);
                                tsrToCms(tsr);
                                hecho = true;
                            }
                            break;

                        case 3:// PKCS#7 Binario
                            tipo = Tipo.PKCS7_BINARY;
                            f = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                            stream4Read = f;
                            parser = new CmsSignedDataParser(f);
                            // Must precede parserToCms: it consumes the content stream and sets
                            // attach, overflow_data, sizeContent and hasAttach, which parserToCms
                            // reads.
                            tryDrain(parser);
                            parserToCms(parser);
                            hecho = true;
                            break;


                        case 4:// TSR Base64
                            tipo = Tipo.TSR_B64;
                            f = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                            // Unlike case 2, stream4Read is set only when the size is within the
                            // limit.
                            if (f.Length <= MAX_TSR_SIZE)
                            {
                                stream4Read = f;
                                hasAttach = true;
                                tsr = new TimeStampResponse(new Base64StreamReader(f));
                                shouldBeTimestamp = true;
                                Utilities.tryClose(f);
                                tsrToCms(tsr);
                                hecho = true;
                            }
                            break;

                        case 5:// PKCS#7 Base64
                            tipo = Tipo.PKCS7_B64;
                            f = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                            stream4Read = f;
                            parser = new CmsSignedDataParser(new Base64StreamReader(f));
                            tryDrain(parser);
                            parserToCms(parser);
                            hecho = true;
                            break;


                        case 6:// PKCS#7 PEM
                            tipo = Tipo.PKCS7_PEM;
                            f = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                            stream4Read = f;
                            // PemStreamReader takes the "PKCS7" block, its Base64 body is decoded,
                            // and the result is parsed as in case 3.
                            parser = new CmsSignedDataParser(new Base64StreamReader(new PemStreamReader(f, "PKCS7")));
                            tryDrain(parser);
                            parserToCms(parser);
                            hecho = true;
                            break;

                        case 7:// F64
                            tipo = Tipo.F64;
                            F64StreamReference f64StreamReference = null;
                            Stream cmsStream = null;
                            try
                            {
                                f64StreamReference = new F64StreamReference(filePath);
                                // An invalid F64 file or a null CMS stream leaves hecho false, and
                                // the loop goes on to case 8.
                                if (!f64StreamReference.CheckIfF64Valid())
                                {
                                    break;
                                }
                                cmsStream = f64StreamReference.getCmsStream();
                                if (cmsStream == null) break;
                            }
                            catch
                            {
                                unaccesible_file = true;
                                break;
                            }

                            parser = new CmsSignedDataParser(cmsStream);
                            tryDrain(parser);
                            dataStreamReference = f64StreamReference;
                            hasDataStream = true;
                            // Forced true after tryDrain, because the content is served by
                            // dataStreamReference and not taken from the CMS.
                            hasAttach = true;
                            parserToCms(parser);
                            hecho = true;
                            break;
                        case 8://NONE BUT WE FOUND FILE
                            // Fallback: tipo becomes NONE and hecho stays false, so
                            // PROCESSING_FINISHED is reported.
                            tipo = Tipo.NONE;
                            f = null;
                            stream4Read = null;
                            break;
                    }
                }
                catch (System.Exception ex)
                {
                    // tipo keeps the failed format until the next attempt overwrites it.
                    reference.reference.Log(ex.Message);
                    reference.reference.Log(ex.StackTrace);
                }

                // Runs after every attempt, whether it succeeded or failed.
                Utilities.tryClose(f);

                start += 1;
            } while (start <= 8 && !hecho);
            if (!hecho)
            {
                notifyChangeStatus(Status.PROCESSING_FINISHED, new StatusData(this));
            }
            else
            {

                notifyChangeStatus(Status.FINISH, new StatusData(this));
            }
        }

        private void mapXades(Org.Melrotor.MisaTo.API_verificacion.XAdES.XAdES x)
        {
            // An XML file with no signature objects adds nothing, so hecho stays false and the PDF
            // attempt runs next.
            if (x.objects.Count == 0) return;
            if (myCms == null)
            {
                myCms = new List<ICms>();
            }
            foreach (ICms cms in x.objects)  // Loop through List with foreach
            {
                myCms.Add(cms);
            }
        }

        private bool checkIfPdf(Stream f)
        {
            byte[] first = new byte[1024];

            // A shorter file leaves the rest of the buffer zero. The seek rewinds the stream so
            // PdfReader starts at byte 0.
            f.Read(first, 0, first.Length);
            f.Seek(0, SeekOrigin.Begin);
            return ArrayContains(first, "%PDF-");

        }

        /// <summary>
        /// Counts consecutive buffer bytes equal to the pattern bytes and resets the count to zero
        /// on a mismatch. It returns true when the count reaches the pattern length; for "%PDF-1.4"
        /// the count reaches 5 at the '-'.
        /// </summary>
        private bool ArrayContains(byte[] buffer, string foundString)
        {
            byte[] arrayToFound;
            arrayToFound = ASCIIEncoding.UTF8.GetBytes(foundString);
            int num = 0;
            for (int i = 0; i < buffer.Length; i++)
            {
                if (buffer[i] == arrayToFound[num])
                {
                    num += 1;
                    if (num == arrayToFound.Length)
                    {
                        return true;
                    }
                }
                else
                {
                    num = 0;
                }
            }
            return false;
        }

        public static SignerIdentifier GetSignerIdentifier(X509Certificate cert)
        {
            TbsCertificateStructure tbs;

            // Any parse failure becomes an ArgumentException. Issuer and serial number then
            // identify the signer.
            try
            {
                tbs = TbsCertificateStructure.GetInstance(
                    Asn1Object.FromByteArray(cert.GetTbsCertificate()));
            }
            catch (Exception)
            {
                throw new ArgumentException("can't extract TBS structure from this cert");
            }

            IssuerAndSerialNumber encSid = new IssuerAndSerialNumber(
                tbs.Issuer, tbs.SerialNumber.Value);

            return new SignerIdentifier(encSid);
        }

        private void pdfToMyCMS(PdfReader pdf)
        {
            // An exception at any signature ends the loop silently, and the signatures already
            // added stay in myCms.
            try
            {
                AcroFields af = pdf.AcroFields;
                IList<string> names = af.GetSignatureNames();
                if (names.Count == 0)
                {
                    return;
                }
                CmsSignedData cms = null;
                bool check;
                foreach (string name in names)
                {
                    PdfDictionary v = af.GetSignatureDictionary(name);
                    af.VerifySignature(name);
                    // Passed to the wrapper so each signature knows whether it covers the whole
                    // document.
                    check = af.SignatureCoversWholeDocument(name);
                    PdfName sub = (PdfName)PdfReader.GetPdfObject(v.Get(PdfName.Subfilter));

                    PdfString contents = (PdfString)PdfReader.GetPdfObject(v.Get(PdfName.Contents));
                    // With this subfilter, Contents is a DER octet string holding the bare
                    // signature value, not a CMS, so a SignedData is assembled by hand. The signer
                    // is identified by the first certificate in /Cert, with SHA-1 as the digest,
                    // SHA1withRSA as the algorithm, no attributes and no encapsulated content.
                    if (sub.Equals(PdfName.AdbeX509RsaSha1))
                    {
                        PdfString cert = (PdfString)PdfReader.GetPdfObject(v.Get(PdfName.Cert));
                        X509CertificateParser cf = new X509CertificateParser();
                        System.Collections.ArrayList certs = new System.Collections.ArrayList();

                        foreach (X509Certificate c in cf.ReadCertificates(cert.GetBytes()))
                        {
                            certs.Add(c);
                        }
                        SignerIdentifier signer = GetSignerIdentifier((X509Certificate)certs[0]);
                        AlgorithmIdentifier algDigest = new AlgorithmIdentifier(Org.BouncyCastle.Asn1.Oiw.OiwObjectIdentifiers.IdSha1);

                        AlgorithmIdentifier alg = new AlgorithmIdentifier(Org.BouncyCastle.Asn1.Oiw.OiwObjectIdentifiers.Sha1WithRsa);

                        Asn1OctetString octetHash = (Asn1OctetString)Asn1Object.FromByteArray(contents.GetBytes());
                        SignerInfo si = new SignerInfo(signer, algDigest, (Asn1Set)null, alg, octetHash, (Asn1Set)null);

                        cms = new CmsSignedData(new ContentInfo(CmsObjectIdentifiers.SignedData, new SignedData(new DerSet(algDigest), new ContentInfo(CmsObjectIdentifiers.Data, null), new DerSet(((X509Certificate)certs[0]).CertificateStructure), null, new DerSet(si))));
                    }
                    else
                    {
                        // For other subfilters, Contents is parsed directly as a CMS.
                        byte[] signData = contents.GetOriginalBytes();
                        cms = new CmsSignedData(signData);

                    }
                    // Overwritten on every pass, so after the loop it reflects the last signature.
                    hasAttach = (cms.SignedContent != null);
                    myCms.Add(new Org.Melrotor.MisaTo.API_verificacion.CAdES.Cms(cms, this, v, this.pdf, check, name));
                }
            }
            catch
            {

            }
        }

        public void start(String filePath, String fileSigned, FileData2 reference)
        {
            this.reference = reference;
            this.filePath = filePath;
            // A null fileSigned keeps any earlier fileSignedPath; the two-argument overload clears
            // it instead.
            if (fileSigned != null)
            {
                this.fileSignedPath = fileSigned;
            }
            start();
        }

        public void setupBw(MyBackgroundWorker2 bw)
        {
            // Must be called before start for notifications to go through the worker.
            this.bw = bw;
        }

        public void start(String filePath, FileData2 reference)
        {
            this.filePath = filePath;
            this.fileSignedPath = null;
            this.reference = reference;
            start();
        }




        private void parseCms(List<CmsSignedData> listCms)
        {
            Org.Melrotor.MisaTo.API_verificacion.CAdES.Cms cms;
            // Each CmsSignedData is wrapped with this container as owner and appended in list
            // order.
            foreach (CmsSignedData cmsSigned in listCms)
            {
                cms = new Org.Melrotor.MisaTo.API_verificacion.CAdES.Cms(cmsSigned, this);
                myCms.Add(cms);
            }
        }

        private void tsrToCms(TimeStampResponse tsr)
        {
            // At most one wrapper is added, and only when the token gives signed data.
            CmsSignedData cmsSigned = tsr.TimeStampToken.ToCmsSignedData();
            Org.Melrotor.MisaTo.API_verificacion.CAdES.Cms cms;
            if (cmsSigned != null)
            {
                cms = new Org.Melrotor.MisaTo.API_verificacion.CAdES.Cms(cmsSigned, this);
                myCms.Add(cms);
            }

        }


        public Status mainStatus;
        /// <summary>
        /// Drain the clear text from a CmsSignedDataParser.
        /// </summary>
        /// <param name="parser">Signed data parser.</param>
        private void tryDrain(CmsSignedDataParser parser)
        {
            // RESET comes first, so listeners restart progress from 0 for this content.
            resetProgress();
            CmsTypedStream contentType = parser.GetSignedContent();
            if (contentType != null)
            {
                MemoryStream ms = new MemoryStream();
                Stream cont = contentType.ContentStream;
                // Reads in 40 KiB chunks. For 600000 bytes of content, the first 12 chunks (491520
                // bytes) are kept; the 13th takes the total to 532480, and the buffer is dropped.
                byte[] buffer = new byte[40 * 1024];

                int n;
                long totalSize = 0;
                do
                {
                    // Reading goes on after an overflow, so sizeContent ends as the full content
                    // length.
                    n = cont.Read(buffer, 0, buffer.Length);
                    totalSize += n;
                    updateProgress();
                    if (ms != null)
                    {
                        if (n > 0)
                        {
                            if (totalSize > MAX_INTERNAL_DATA)
                            {
                                if (ms != null)
                                {
                                    ms.Close();
                                    ms.Dispose();
                                    ms = null;
                                    overflow_data = true;
                                }
                            }
                            else
                            {
                                ms.Write(buffer, 0, n);
                            }
                        }

                    }
                }
                while (n > 0);
                // This marks the end of draining and is sent before the attempt's final FINISH.
                finishProgress();

                cont.Close();
                if (ms != null)
                {
                    attach = ms.ToArray();
                    ms.Dispose();
                }
                sizeContent = totalSize;
                hasAttach = true;
            }
            else
            {
                // No signed content to drain, so parserToCms will attach none.
                hasAttach = false;
            }
        }

        internal void resetProgress()
        {
            percentPosition = 0;
            StatusData d = new StatusData(this);
            notifyChangeStatus(Status.RESET, d);
        }

        internal void updateProgress()
        {
            // Non-seekable streams report no percentages. Position 5000 of 20000 gives 25.
            if (stream4Read.CanSeek)
            {
                int n = (int)((stream4Read.Position * 100) / stream4Read.Length);
                // Only a rise raises a notification, so listeners see each percentage at most once
                // per reset.
                if (n > percentPosition)
                {
                    percentPosition = n;
                    StatusData d = new StatusData(this);
                    d.percentPosition = percentPosition;
                    notifyChangeStatus(mainStatus, d);
                }
            }
        }

        internal void finishProgress()
        {
            StatusData d = new StatusData(this);
            notifyChangeStatus(Status.PROCESSING_FINISHED, d);
        }
    }
}
