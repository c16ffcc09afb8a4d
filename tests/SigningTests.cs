/*
 * Drives the signing entry point end to end and checks every output with a verifier of its own:
 * BouncyCastle for CMS and time-stamp tokens, iTextSharp for PDFs and SignedXml for XML
 * signatures. Each test builds a SignConfig with Config, writes an input into a per-instance temp
 * folder, runs it through Sign, which returns the sorted files of the output folder, and parses
 * those files. The status callback appends to a list, so a test checks the final state with
 * statuses.Last(). The TSA and both store certificates are static and shared by all tests, while
 * the folder and status list are new for each test instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Esf;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509;
using Org.Melrotor.MisaTo.API_Firma;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Org.Melrotor.MisaTo.PKCS11_proxy;
using Org.Melrotor.MisaTo.Stubs;
using Xunit;

namespace Org.Melrotor.MisaTo.Tests
{
    /// <summary>
    /// Signing and time-stamping through Sign.DoSign as the sign plugin calls it: certificates of
    /// TestPki put into Mono's store, the stand-in TSA, softhsm2 for the token.
    /// </summary>
    [Collection("softhsm2")]
    public class SigningTests : IDisposable
    {
        /// <summary>
        /// Shared by every test: its Url goes into each config's TSA settings and its Certificate
        /// validates the returned tokens.
        /// </summary>
        private static readonly TsaServer tsa = new TsaServer();
        /// <summary>
        /// Added to the store once, when the class is first used; cleanup is tied to app domain
        /// unload rather than to Dispose because the fields outlive each test instance.
        /// </summary>
        private static readonly X509Certificate2 good = FromStore(TestPki.Good), revoked = FromStore(TestPki.Revoked);
        /// <summary>
        /// A GUID in "N" format gives 32 hex digits with no dashes, so every test instance gets its
        /// own folder; Dispose removes it recursively.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "signing-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Each entry is "status:detail" as joined by the notifyStatus delegate in Config, so a
        /// success with empty detail reads "FINISHED:".
        /// </summary>
        private readonly List<string> statuses = new List<string>();

        /// <summary>Adds the entity's certificate and key to Mono's My store and reads it back from there.</summary>
        private static X509Certificate2 FromStore(TestPki.Entity e)
        {
            AppDomain.CurrentDomain.DomainUnload += (s, a) => TestPki.RemoveFromMyStore(e);
            return TestPki.AddToMyStore(e);
        }

        public SigningTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Starts from the default instance and points the output folder and log file into this
        /// test's folder and the TSA at the shared server with SHA256. A null cert leaves
        /// certConfig as the default, which the time-stamp-only tests rely on; otherwise BuildChain
        /// is called after SetCertificate on the same manager.
        /// </summary>
        private SignConfig Config(CertWithKey cert, OperationType type = OperationType.Signature)
        {
            SignConfig sc = SignConfig.getDefaultInstance();
            sc.type = type;
            sc.usePDFIfAvailable = true;
            sc.try_XMLFacturaE = true;
            // Sign lists this folder afterwards; when nothing was written it may not exist, which
            // Sign treats as no output.
            sc.genericConfig.PathCarpetaSalida = Path.Combine(dir, "out");
            sc.genericConfig.PathRegistroSalida = Path.Combine(dir, "log.csv");
            sc.timeStampConfig.server = new TSAServerData("Test TSA", tsa.Url, "", "", false, false, true, null, "SHA256");
            // The lambda captures this instance's list, so statuses never mix between tests.
            sc.notifyStatus = (path, st, detail) => statuses.Add(st + ":" + detail);
            if (cert != null)
            {
                sc.certConfig.mgr = new ManageCert();
                sc.certConfig.mgr.SetCertificate(cert);
                sc.certConfig.mgr.BuildChain();
            }
            return sc;
        }

        private string Write(string name, byte[] content)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>
        /// Builds a one-page A4 PDF with a single paragraph. With a user password it is encrypted
        /// at 128-bit strength with a fixed owner password, allowing printing and form fill-in. The
        /// using block closes the file before the signer opens it.
        /// </summary>
        private string Pdf(string name, string userPassword = null)
        {
            string path = Path.Combine(dir, name);
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                Document doc = new Document(PageSize.A4);
                PdfWriter w = PdfWriter.GetInstance(doc, fs);
                if (userPassword != null)
                    w.SetEncryption(Encoding.ASCII.GetBytes(userPassword), Encoding.ASCII.GetBytes("owner"), PdfWriter.ALLOW_PRINTING | PdfWriter.ALLOW_FILL_IN, PdfWriter.STRENGTH128BITS);
                doc.Open();
                doc.Add(new Paragraph("Signing test"));
                doc.Close();
            }
            return path;
        }

        /// <summary>Runs DoSign and returns the files it wrote to the output folder.</summary>
        private string[] Sign(SignConfig sc, string file, PKCS11Control pkcs11 = null)
        {
            Sign s = new Sign();
            // Null is passed for the tests that sign with a certificate from the store rather than
            // from a token.
            s.SetOperations(pkcs11);
            s.DoSign(sc, new DataToSign(file));
            // CloseLog runs before any test reads log.csv.
            s.CloseLog();
            string outDir = Path.Combine(dir, "out");
            // Sorting by full path puts the content copy before its signature, because
            // "doc_signed.txt" is a prefix of "doc_signed.txt.p7b"; tests rely on outs[0] and
            // outs[1] in that order.
            return Directory.Exists(outDir) ? Directory.GetFiles(outDir).OrderBy(f => f).ToArray() : new string[0];
        }

        /// <summary>
        /// Single() fails unless exactly one signer is present; the .NET certificate is converted
        /// through its DER bytes so BouncyCastle can check the signature against it.
        /// </summary>
        private static SignerInformation Verified(CmsSignedData cms, X509Certificate2 cert)
        {
            SignerInformation si = cms.GetSignerInfos().GetSigners().Single();
            Assert.True(si.Verify(new X509CertificateParser().ReadCertificate(cert.RawData)));
            return si;
        }

        [Theory, InlineData(false), InlineData(true)]
        public void CmsSignatureVerifiesAgainstTheDocument(bool attached)
        {
            byte[] content = Encoding.UTF8.GetBytes("a document to sign");
            SignConfig sc = Config(new CertWithKey(good));
            sc.attachSignature = attached;
            string[] outs = Sign(sc, Write("doc.txt", content));
            Assert.Equal(new[] { "doc_signed.txt", "doc_signed.txt.p7b" }, outs.Select(Path.GetFileName));
            Assert.Equal(content, File.ReadAllBytes(outs[0]));
            // A detached signature holds no content, so the original bytes must be supplied; an
            // attached one carries them and is parsed on its own.
            CmsSignedData cms = attached ? new CmsSignedData(File.ReadAllBytes(outs[1]))
                : new CmsSignedData(new CmsProcessableByteArray(content), File.ReadAllBytes(outs[1]));
            Verified(cms, good);
            if (attached)
            {
                MemoryStream ms = new MemoryStream();
                // For the attached case the embedded content must equal the input byte for byte.
                cms.SignedContent.Write(ms);
                Assert.Equal(content, ms.ToArray());
            }
            Assert.Equal("FINISHED:", statuses.Last());
        }

        [Fact]
        public void CadesTCarriesTheTsaTimeStampOfTheSignature()
        {
            SignConfig sc = Config(new CertWithKey(good));
            sc.timeStampConfig.useTS = true;
            string[] outs = Sign(sc, Write("doc.txt", new byte[] { 1, 2, 3 }));
            SignerInformation si = Verified(new CmsSignedData(new CmsProcessableByteArray(new byte[] { 1, 2, 3 }), File.ReadAllBytes(outs[1])), good);
            // CAdES-T keeps the token in an unsigned attribute of the signer; the first value is
            // parsed as a ContentInfo.
            Org.BouncyCastle.Asn1.Cms.Attribute attr = si.UnsignedAttributes[PkcsObjectIdentifiers.IdAASignatureTimeStampToken];
            TimeStampToken token = new TimeStampToken(Org.BouncyCastle.Asn1.Cms.ContentInfo.GetInstance(attr.AttrValues[0]));
            token.Validate(tsa.Certificate);
            // The imprint must be the SHA-256 of the signature value, not of the document, so the
            // token dates the signature itself.
            Assert.Equal(Org.BouncyCastle.Security.DigestUtilities.CalculateDigest("SHA256", si.GetSignature()), token.TimeStampInfo.GetMessageImprintDigest());
        }

        [Theory, InlineData(CMSType.CAdES_C), InlineData(CMSType.CAdES_XL)]
        public void CadesCAndXlCarryTheOcspAnswer(CMSType level)
        {
            SignConfig sc = Config(new CertWithKey(good));
            sc.cmstype = level;
            string[] outs = Sign(sc, Write("doc.txt", new byte[] { 4, 5 }));
            SignerInformation si = Verified(new CmsSignedData(new CmsProcessableByteArray(new byte[] { 4, 5 }), File.ReadAllBytes(outs[1])), good);
            Org.BouncyCastle.Asn1.Cms.AttributeTable u = si.UnsignedAttributes;
            // Both levels must hold revocation references with at least one OCSP entry; only XL
            // must also embed the OCSP responses as values.
            CompleteRevocationRefs refs = CompleteRevocationRefs.GetInstance(u[PkcsObjectIdentifiers.IdAAEtsRevocationRefs].AttrValues[0]);
            Assert.Contains(refs.GetCrlOcspRefs(), r => r.OcspIDs != null);
            if (level == CMSType.CAdES_XL)
            {
                RevocationValues values = RevocationValues.GetInstance(u[PkcsObjectIdentifiers.IdAAEtsRevocationValues].AttrValues[0]);
                Assert.NotEmpty(values.GetOcspVals());
            }
        }
    
        /// <summary>The one signature of the PDF, checked to cover the whole file and to verify.</summary>
        private static PdfPkcs7 OneSignature(string pdf, string password = null, bool whole = true)
        {
            // An encrypted PDF can only be opened with its password as bytes.
            PdfReader r = password == null ? new PdfReader(pdf) : new PdfReader(pdf, Encoding.ASCII.GetBytes(password));
            AcroFields af = r.AcroFields;
            string name = Assert.Single(af.GetSignatureNames());
            // The LTV test passes false: its output is expected to carry data after the signed
            // range.
            Assert.Equal(whole, af.SignatureCoversWholeDocument(name));
            PdfPkcs7 p7 = af.VerifySignature(name);
            Assert.True(p7.Verify());
            return p7;
        }

        [Theory, InlineData(false, null), InlineData(true, null), InlineData(true, "image")]
        public void PdfSignatureCoversTheDocumentAndVerifies(bool stamp, string image)
        {
            SignConfig sc = Config(new CertWithKey(good));
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            sc.pdfConfig.showStampSign = stamp;
            sc.pdfConfig.reason = "Test reason";
            if (image != null)
            {
                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(8, 8);
                sc.pdfConfig.imagePath = Path.Combine(dir, "stamp.png");
                bmp.Save(sc.pdfConfig.imagePath, System.Drawing.Imaging.ImageFormat.Png);
            }
            string[] outs = Sign(sc, Pdf("doc.pdf"));
            Assert.Equal("doc_signed.pdf", Path.GetFileName(Assert.Single(outs)));
            OneSignature(outs[0]);
            PdfReader r = new PdfReader(outs[0]);
            PdfDictionary widget = r.AcroFields.GetFieldItem(r.AcroFields.GetSignatureNames()[0]).GetWidget(0);
            PdfArray rect = widget.GetAsArray(PdfName.Rect);
            // A visible stamp needs a positive width, upper-right x greater than lower-left x; an
            // invisible field fails that check, for example a rect of 0 0 0 0 gives 0 > 0, false.
            Assert.Equal(stamp, rect.GetAsNumber(2).FloatValue > rect.GetAsNumber(0).FloatValue);
            // Walks every object index up to the xref size looking for an image stream; one must
            // exist exactly when an image file was configured.
            Assert.Equal(image != null, Enumerable.Range(0, r.XrefSize).Select(r.GetPdfObject).OfType<PrStream>().Any(o => PdfName.Image.Equals(o.Get(PdfName.Subtype))));
        }

        [Fact]
        public void PdfLtvAddsTheRevocationData()
        {
            SignConfig sc = Config(new CertWithKey(good));
            sc.pdfConfig.Type = PdfConfig.PAdESType.PAdES_LTV;
            string[] outs = Sign(sc, Pdf("doc.pdf"));
            OneSignature(outs[0], null, false);
            PdfDictionary dss = new PdfReader(outs[0]).Catalog.GetAsDict(new PdfName("DSS"));
            // The DSS must list OCSP responses, and VRI must have exactly one key, matching the
            // single signature in the file.
            Assert.NotEmpty(dss.GetAsArray(new PdfName("OCSPs")).ArrayList);
            Assert.Single(dss.GetAsDict(new PdfName("VRI")).Keys);
        }

        [Fact]
        public void ProtectedPdfIsSignedWithItsPassword()
        {
            SignConfig sc = Config(new CertWithKey(good));
            // The same password opens the input, is given to the signer and opens the output.
            sc.pdfConfig.pass4PDF = "secret";
            string[] outs = Sign(sc, Pdf("doc.pdf", "secret"));
            OneSignature(outs[0], "secret");
        }
    
        private const string Etsi = "http://uri.etsi.org/01903/v1.3.2#";

        private string EInvoice()
        {
            // A minimal invoice whose root carries the invoice namespace; the test expects it to
            // come out as an .xsig.
            return Write("invoice.xml", Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<fe:Facturae xmlns:fe=\"http://www.facturae.es/Facturae/2014/v3.2.1/Facturae\"><FileHeader><SchemaVersion>3.2.1</SchemaVersion></FileHeader></fe:Facturae>"));
        }

        [Fact]
        public void EInvoiceBecomesXsigWhoseSignatureAndReferencesVerify()
        {
            string xml = EInvoice();
            SignConfig sc = Config(new CertWithKey(good));
            sc.genericConfig.enableLogFirma = true;
            string[] outs = Sign(sc, xml);
            Assert.Equal("invoice_signed.xsig", Path.GetFileName(Assert.Single(outs)));
            // Whitespace must be kept as loaded, otherwise canonicalized bytes can differ from
            // what was digested and CheckSignature fails.
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(outs[0]);
            SignedXml signed = new SignedXml(doc);
            signed.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            // The true argument checks the signature value and references only, without building
            // the certificate chain.
            Assert.True(signed.CheckSignature(good, true));
            // Exactly one reference points outside the document (not "#..."); its digest, hex
            // encoded and quoted, must be in the last log row, and DataObjectFormat must point at
            // that reference's Id.
            Reference content = signed.SignedInfo.References.Cast<Reference>().Single(r => !r.Uri.StartsWith("#"));
            Assert.Contains("\"" + Utils.ToHex(content.DigestValue) + "\"", File.ReadAllLines(Path.Combine(dir, "log.csv")).Last());
            Assert.Equal("#" + content.Id, ((XmlElement)doc.GetElementsByTagName("DataObjectFormat", Etsi)[0]).GetAttribute("ObjectReference"));
        }

        [Theory, InlineData(true), InlineData(false)]
        public void EInvoiceWhoseTimeStampFailsIsCancelledOrKeptWithoutOne(bool cancel)
        {
            SignConfig sc = Config(new CertWithKey(good));
            sc.timeStampConfig.useTS = true;
            sc.timeStampConfig.cancelIfBadTimeStamp = cancel;
            // A free local port with nothing listening, so the time-stamp request cannot succeed.
            sc.timeStampConfig.server = new TSAServerData("Down", "http://127.0.0.1:" + LocalPorts.Free() + "/", "", "", false, false, true, null, "SHA256");
            string[] outs = Sign(sc, EInvoice());
            // With cancel the run ends in ERROR and writes nothing; without it, it finishes and
            // the signature has no unsigned properties, meaning no time stamp was added.
            Assert.Equal(cancel ? "ERROR" : "FINISHED", statuses.Last().Split(':')[0]);
            if (cancel)
            {
                Assert.Empty(outs);
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(Assert.Single(outs));
            Assert.Empty(doc.GetElementsByTagName("UnsignedProperties", Etsi));
        }

        [Fact]
        public void TimeStampOnlyGivesTsrForAnyFile()
        {
            byte[] content = { 9, 8, 7 };
            // No certificate is needed for a time-stamp-only operation.
            string[] outs = Sign(Config(null, OperationType.TimeStamp), Write("data.bin", content));
            // The output list may hold more than the response, so the .tsr is picked by its
            // extension.
            TimeStampResponse resp = new TimeStampResponse(File.ReadAllBytes(outs.Single(f => f.EndsWith(".tsr"))));
            resp.TimeStampToken.Validate(tsa.Certificate);
            Assert.Equal(Org.BouncyCastle.Security.DigestUtilities.CalculateDigest("SHA256", content), resp.TimeStampToken.TimeStampInfo.GetMessageImprintDigest());
        }

        [Fact]
        public void PdfGetsADocumentTimeStamp()
        {
            string[] outs = Sign(Config(null, OperationType.TimeStamp), Pdf("doc.pdf"));
            Assert.Equal("doc_timestamped.pdf", Path.GetFileName(Assert.Single(outs)));
            PdfReader r = new PdfReader(outs[0]);
            string name = Assert.Single(r.AcroFields.GetSignatureNames());
            Assert.True(r.AcroFields.SignatureCoversWholeDocument(name));
            PdfDictionary v = r.AcroFields.GetSignatureDictionary(name);
            // A document time stamp is a signature field whose SubFilter marks an RFC 3161 token;
            // Contents holds that token as CMS SignedData.
            Assert.Equal("/ETSI.RFC3161", v.GetAsName(PdfName.Subfilter).ToString());
            TimeStampToken token = new TimeStampToken(new CmsSignedData(v.GetAsString(PdfName.Contents).GetOriginalBytes()));
            token.Validate(tsa.Certificate);
        }

        [Fact]
        public void TokenCertificateSigns()
        {
            TestToken token = new TestToken("signing");
            // The token is reached through a PKCS#11 module loaded from the softhsm library path,
            // and the PIN delegate answers every PIN request with the token's PIN.
            PKCS11Control control = new PKCS11Control();
            control.operations = new PKCS11Operations(false);
            control.LoadConfigModules(new List<PKCS11Library> { new PKCS11Library { Nombre = "softhsm", Ruta = TestToken.ModulePath } });
            control.operations.SetPinDelegate((t, ops, status) => token.Pin);
            try
            {
                // The certificate object obtained from the token is the one passed to the signer.
                CertWithKey cert = control.operations.getAllCertificates(true).getCertWithKey(token.Certificate);
                SignConfig sc = Config(cert);
                string[] outs = Sign(sc, Write("doc.txt", new byte[] { 6 }), control);
                SignerInformation si = Verified(new CmsSignedData(new CmsProcessableByteArray(new byte[] { 6 }), File.ReadAllBytes(outs[1])), token.Certificate);
                // As outside verifiers check it: the PKCS#1 block holds the DigestInfo with NULL parameters (RFC 8017 9.2).
                Org.BouncyCastle.Crypto.IBufferedCipher rsa = Org.BouncyCastle.Security.CipherUtilities.GetCipher("RSA//PKCS1Padding");
                // Decrypting with the public key and PKCS#1 padding recovers the block the token
                // signed.
                rsa.Init(false, new X509CertificateParser().ReadCertificate(token.Certificate.RawData).GetPublicKey());
                Assert.Equal(new Org.BouncyCastle.Asn1.X509.DigestInfo(new Org.BouncyCastle.Asn1.X509.AlgorithmIdentifier(new DerObjectIdentifier(si.DigestAlgOid), DerNull.Instance),
                    Org.BouncyCastle.Security.DigestUtilities.CalculateDigest(si.DigestAlgOid, si.GetEncodedSignedAttributes())).GetEncoded(Asn1Encodable.Der), rsa.DoFinal(si.GetSignature()));
            }
            finally
            {
                // The finally block unloads the module even when an assertion fails, so later
                // tests in the collection start without it.
                control.operations.removeModules();
                control.LoadConfigModules(null);
            }
        }

        [Theory, InlineData("doc.txt"), InlineData("doc.pdf")]
        public void RevokedCertificateStopsSigningWithoutOutput(string file)
        {
            SignConfig sc = Config(new CertWithKey(revoked));
            // Both a plain file and a PDF must stop before writing anything, ending with the
            // localized revocation message as the last status.
            sc.certConfig.cancelIfCertRevoked = true;
            string path = file.EndsWith(".pdf") ? Pdf(file) : Write(file, new byte[] { 1 });
            Assert.Empty(Sign(sc, path));
            Assert.Equal("ERROR:" + Lang.getString("Selected cert is revoked."), statuses.Last());
        }

        [Fact]
        public void LogSignGetsARowPerOperation()
        {
            SignConfig sc = Config(new CertWithKey(good));
            sc.genericConfig.enableLogFirma = true;
            Sign(sc, Write("doc.txt", new byte[] { 1 }));
            // The last row must hold the quoted result, the input path, the quoted signature type
            // and the signer's subject DN as BouncyCastle prints it.
            string[] rows = File.ReadAllLines(Path.Combine(dir, "log.csv"));
            string row = rows.Last();
            Assert.Contains("\"OK\"", row);
            Assert.Contains(Path.Combine(dir, "doc.txt"), row);
            Assert.Contains("\"PKCS7\"", row);
            Assert.Contains(new X509CertificateParser().ReadCertificate(good.RawData).SubjectDN.ToString(), row);
        }
    
        [Fact]
        public void SignatureAfterATimeStampWithTheSameConfigIsNamedSigned()
        {
            // One config instance is reused: first a time stamp, then a signature after changing
            // only type, and the second output must still be named as a signature.
            SignConfig sc = Config(new CertWithKey(good), OperationType.TimeStamp);
            Sign(sc, Write("a.txt", new byte[] { 1 }));
            sc.type = OperationType.Signature;
            Assert.Contains(Path.Combine(dir, "out", "b_signed.txt.p7b"), Sign(sc, Write("b.txt", new byte[] { 2 })));
        }
    }
}
