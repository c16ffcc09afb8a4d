/*
 * Builds signatures of several formats in memory with TestPki's entities, writes them next to a
 * text document in a per-test temporary folder, and checks what Verification's DoSmartVerification
 * and DoManualVerification report for each file. cms makes CMS signatures, stamped adds a time
 * stamp token produced by tsr with a TSA key and certificate issued by TestPki.Inter, pdf adds a
 * signature revision to a PDF, and xades assembles and signs an XAdES signature by hand. Results
 * come back in fileResults keyed by path; a detached signature that matches its document is
 * reported under the document's path as typeResult.Document, and under its own path as
 * typeResult.Sign when it does not. only pulls out a file's single DatosVerificacion after
 * checking its type. The last test reaches the verify plugin through Loader and drives its form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ess;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;
using Org.Melrotor.MisaTo.API_verificacion;
using Org.Melrotor.MisaTo.API_verificacion.Common;
using Org.Melrotor.MisaTo.PluginBase;
using Xunit;
using Attribute = Org.BouncyCastle.Asn1.Cms.Attribute;
using AttributeTable = Org.BouncyCastle.Asn1.Cms.AttributeTable;
using Estado = Org.Melrotor.MisaTo.API_verificacion.Common.DatosVerificacion.Estado;

namespace Org.Melrotor.MisaTo.Tests
{
    public class VerificationTests : IDisposable
    {
        /// <summary>
        /// One generator, shared by key generation and certificate serial numbers.
        /// </summary>
        static readonly SecureRandom rnd = new SecureRandom();
        /// <summary>
        /// Static initializers run in textual order: rnd must exist before tsaKeyPair runs, and
        /// tsaKeys before tsaCert reads tsaKeys.Public.
        /// </summary>
        static readonly AsymmetricCipherKeyPair tsaKeys = tsaKeyPair();
        static readonly X509Certificate tsa = tsaCert();
        static readonly TestPki.Entity good = TestPki.Good;
        /// <summary>
        /// A fresh folder per test instance; Dispose removes it with everything the test wrote.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "verify-" + Guid.NewGuid().ToString("N"));
        readonly string doc;

        static VerificationTests()
        {
            System.Reflection.Assembly.Load("MisaTo.Messages");
        }

        public VerificationTests()
        {
            Directory.CreateDirectory(dir);
            doc = Path.Combine(dir, "invoice.txt");
            // Fixed content "version 1"; tests overwrite it later so that existing signatures stop
            // matching.
            File.WriteAllText(doc, "Document to sign, version 1.\n");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static AsymmetricCipherKeyPair tsaKeyPair()
        {
            RsaKeyPairGenerator g = new RsaKeyPairGenerator();
            // 2048-bit RSA for the TSA key.
            g.Init(new KeyGenerationParameters(rnd, 2048));
            return g.GenerateKeyPair();
        }

        /// <summary>A time-stamping certificate of the test PKI's intermediate.</summary>
        static X509Certificate tsaCert()
        {
            X509V3CertificateGenerator g = new X509V3CertificateGenerator();
            // A random 64-bit probable prime serves as the serial, positive and almost surely
            // distinct from the others in the run.
            g.SetSerialNumber(BigInteger.ProbablePrime(64, rnd));
            g.SetSubjectDN(new X509Name("CN=Test TSA,O=MisaTo Tests"));
            // Issuer name and, at the end, signing key both come from TestPki.Inter, so the chain
            // TSA, Inter, Root can be built from the certificates tsr embeds.
            g.SetIssuerDN(TestPki.Inter.Cert.SubjectDN);
            // Validity starts a day back so that tokens made now fall inside it.
            g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            g.SetNotAfter(DateTime.UtcNow.AddYears(1));
            g.SetPublicKey(tsaKeys.Public);
            // Critical extended key usage limited to time stamping, as BouncyCastle's
            // TimeStampTokenGenerator demands of the TSA certificate.
            g.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.id_kp_timeStamping));
            return g.Generate(new Asn1SignatureFactory("SHA256WithRSA", TestPki.Inter.Key));
        }

        static byte[] cms(byte[] data, bool attach, TestPki.Entity signer = null, bool withCertificates = true)
        {
            signer = signer ?? good;
            CmsSignedDataGenerator gen = new CmsSignedDataGenerator();
            Asn1EncodableVector v = new Asn1EncodableVector();
            // The signed SigningCertificateV2 attribute holds the SHA-256 hash of the signer's
            // certificate; such a detached signature is expected to be reported as "CAdES-BES".
            v.Add(new Attribute(PkcsObjectIdentifiers.IdAASigningCertificateV2, new DerSet(new SigningCertificateV2(new EssCertIDv2(DigestUtilities.CalculateDigest("SHA256", signer.Cert.GetEncoded()))))));
            gen.AddSigner(signer.Key, signer.Cert, CmsSignedGenerator.DigestSha256, new AttributeTable(v), null);
            // With withCertificates false the SignedData carries no certificates at all; the
            // bare-signature test expects integrity invalid for that case.
            if (withCertificates)
                gen.AddCertificates(CollectionUtilities.CreateStore(new List<X509Certificate> { signer.Cert, TestPki.Inter.Cert }));
            // attach true encapsulates the data; false gives a detached signature whose document
            // the verifier must find on its own.
            return gen.Generate(new CmsProcessableByteArray(data), attach).GetEncoded();
        }

        /// <summary>The signature with a time stamp over its signer's signature value (CAdES-T).</summary>
        static byte[] stamped(byte[] signature)
        {
            CmsSignedData sd = new CmsSignedData(signature);
            // Single throws unless exactly one signer is present, which holds for what cms
            // produces.
            SignerInformation si = sd.GetSignerInfos().GetSigners().Single();
            Asn1Object token = Asn1Object.FromByteArray(new TimeStampResponse(tsr(si.GetSignature())).TimeStampToken.GetEncoded());
            // The token covers the signer's signature value (the digest is taken in tsr) and
            // becomes the only unsigned attribute, replacing any that were there.
            si = SignerInformation.ReplaceUnsignedAttributes(si, new AttributeTable(new Asn1EncodableVector(new Attribute(PkcsObjectIdentifiers.IdAASignatureTimeStampToken, new DerSet(token)))));
            return CmsSignedData.ReplaceSigners(sd, new SignerInformationStore(si)).GetEncoded();
        }

        static DatosVerificacion only(VerificationResult r, string path, typeResult type)
        {
            Assert.Equal(type, r.fileResults[path].type);
            // Assert.Single fails when the file has no result or more than one.
            return Assert.Single(r.fileResults[path].data);
        }

        [Fact]
        public void SmartVerificationLinksDetachedSignatureAndDetectsChangedDocument()
        {
            string p7b = doc + ".p7b";
            // The signature file is named after the document plus ".p7b", which is how smart
            // verification can link the two; the result then sits under doc as a Document.
            File.WriteAllBytes(p7b, cms(File.ReadAllBytes(doc), false));
            Verification v = new Verification();
            DatosVerificacion d = only(v.DoSmartVerification(doc, p7b), doc, typeResult.Document);
            Assert.Equal("CAdES-BES", d.textFormat);
            Assert.Equal("Test good", d.textName);
            Assert.Equal("Test Root CA", d.textCA);
            Assert.Equal(Estado.correcto, d.gradoIntegridad.estado);
            Assert.Equal(Estado.correcto, d.gradoCorrespondencia.estado);
            Assert.Equal(doc, d.nameOfFile);
            Assert.False(d.firma.shouldBeTimestamp);
            Assert.Equal(Estado.correcto, d.gradoConfianza.estado);
            Assert.Equal(Estado.correcto, d.gradoRevocacion.estado);
            Assert.Equal(Estado.correcto, d.gradoGeneral.estado);

            // With the content changed the signature no longer matches: the document's entry is
            // empty and the result moves to the .p7b as a Sign with integrity invalid.
            File.WriteAllText(doc, "Document to sign, version 2.\n");
            VerificationResult r = v.DoSmartVerification(doc, p7b);
            Assert.Empty(r.fileResults[doc].data);
            d = only(r, p7b, typeResult.Sign);
            Assert.Equal(Estado.invalido, d.gradoIntegridad.estado);
            Assert.Equal(Estado.invalido, d.gradoGeneral.estado);
        }

        static byte[] pdf(byte[] input, string field, TestPki.Entity signer = null)
        {
            signer = signer ?? good;
            MemoryStream o = new MemoryStream();
            // append true adds a new revision, so a second call keeps the first signature intact;
            // '\0' keeps the input's PDF version.
            PdfStamper st = PdfStamper.CreateSignature(new PdfReader(input), o, '\0', null, true);
            // Embeds the whole chain up to the root with the signer's certificate first.
            st.SignatureAppearance.SetCrypto(signer.Key, new[] { signer.Cert, TestPki.Inter.Cert, TestPki.Root.Cert }, null, PdfSignatureAppearance.VerisignSigned);
            // A visible signature on page 1 under the given field name; the two calls in a test
            // use different names.
            st.SignatureAppearance.SetVisibleSignature(new iTextSharp.text.Rectangle(50, 50, 200, 100), 1, field);
            st.Close();
            return o.ToArray();
        }

        static string c14n(System.Security.Cryptography.Xml.Transform t, XmlNode n)
        {
            XmlDocument d = new XmlDocument();
            d.PreserveWhitespace = true;
            d.LoadXml(n.OuterXml);
            t.LoadInput(d);
            // Returns the Base64 SHA-256 of the canonical bytes, the form a ds:DigestValue takes.
            return Convert.ToBase64String(DigestUtilities.CalculateDigest("SHA256", ((MemoryStream)t.GetOutput(typeof(Stream))).ToArray()));
        }

        /// <summary>An enveloped XAdES signature: document and SignedProperties referenced, SHA-256.</summary>
        static void xades(string path)
        {
            const string ds = "http://www.w3.org/2000/09/xmldsig#", alg = "http://www.w3.org/2001/04/xmlenc#sha256";
            XmlDocument x = new XmlDocument();
            x.PreserveWhitespace = true;
            x.LoadXml("<Invoice><Total>10</Total></Invoice>");
            // The first Reference digests the document before the signature exists, which equals
            // what the enveloped-signature transform yields after it is added; the second, to SP1,
            // keeps an empty DigestValue until SignedProperties is in place.
            string refs = "<ds:Reference URI=''><ds:Transforms><ds:Transform Algorithm='" + ds + "enveloped-signature'/></ds:Transforms><ds:DigestMethod Algorithm='" + alg + "'/><ds:DigestValue>"
                + c14n(new XmlDsigC14NTransform(), x) + "</ds:DigestValue></ds:Reference><ds:Reference URI='#SP1'><ds:Transforms><ds:Transform Algorithm='http://www.w3.org/2001/10/xml-exc-c14n#'/></ds:Transforms><ds:DigestMethod Algorithm='" + alg + "'/><ds:DigestValue/></ds:Reference>";
            XmlDocument s = new XmlDocument();
            s.PreserveWhitespace = true;
            // SignatureValue stays empty here and is filled once SignedInfo is final; the literal
            // has no whitespace between elements, which the child indexes below rely on.
            s.LoadXml("<ds:Signature xmlns:ds='" + ds + "' Id='Sig1'><ds:SignedInfo><ds:CanonicalizationMethod Algorithm='http://www.w3.org/TR/2001/REC-xml-c14n-20010315'/><ds:SignatureMethod Algorithm='http://www.w3.org/2001/04/xmldsig-more#rsa-sha256'/>"
                + refs + "</ds:SignedInfo><ds:SignatureValue/><ds:KeyInfo><ds:X509Data><ds:X509Certificate>" + Convert.ToBase64String(good.Cert.GetEncoded()) + "</ds:X509Certificate></ds:X509Data></ds:KeyInfo>"
                + "<ds:Object><xades:QualifyingProperties xmlns:xades='http://uri.etsi.org/01903/v1.3.2#' Target='#Sig1'><xades:SignedProperties Id='SP1'><xades:SignedSignatureProperties><xades:SigningTime>"
                + XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc) + "</xades:SigningTime></xades:SignedSignatureProperties></xades:SignedProperties></xades:QualifyingProperties></ds:Object></ds:Signature>");
            // The signature becomes the last child of the Invoice root, inside the data the first
            // Reference covers.
            XmlNode sig = x.DocumentElement.AppendChild(x.ImportNode(s.DocumentElement, true));
            XmlNode info = sig.FirstChild;
            // SignedInfo's children are CanonicalizationMethod, SignatureMethod, Reference,
            // Reference, so [3].LastChild is the SP1 DigestValue; sig.LastChild is ds:Object and
            // its first child's first child is SignedProperties.
            info.ChildNodes[3].LastChild.InnerText = c14n(new XmlDsigExcC14NTransform(), sig.LastChild.FirstChild.FirstChild);
            XmlDsigC14NTransform t = new XmlDsigC14NTransform();
            // SignedInfo is canonicalized with inclusive C14N, matching its
            // CanonicalizationMethod, and those bytes are signed with RSA SHA-256.
            t.LoadInput(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(info.OuterXml)));
            ISigner rsa = SignerUtilities.GetSigner("SHA256withRSA");
            rsa.Init(true, good.Key);
            byte[] data = ((MemoryStream)t.GetOutput(typeof(Stream))).ToArray();
            rsa.BlockUpdate(data, 0, data.Length);
            // ChildNodes[1] is SignatureValue; the document is saved only after it is filled.
            sig.ChildNodes[1].InnerText = Convert.ToBase64String(rsa.GenerateSignature());
            x.Save(path);
        }

        static byte[] tsr(byte[] data)
        {
            TimeStampTokenGenerator tg = new TimeStampTokenGenerator(tsaKeys.Private, tsa, TspAlgorithms.Sha256, "1.2.3.4");
            // The TSA certificate and Inter go into the token, so a verifier can build the TSA
            // chain up to the root.
            tg.SetCertificates(CollectionUtilities.CreateStore(new List<X509Certificate> { tsa, TestPki.Inter.Cert }));
            TimeStampRequestGenerator rg = new TimeStampRequestGenerator();
            rg.SetCertReq(true);
            // Requests the TSA certificate in the token; the imprint is the SHA-256 of data and
            // the nonce is 1.
            TimeStampRequest req = rg.Generate(TspAlgorithms.Sha256, DigestUtilities.CalculateDigest("SHA256", data), BigInteger.One);
            // Serial number 2, time now; any algorithm in TspAlgorithms.Allowed is accepted.
            return new TimeStampResponseGenerator(tg, TspAlgorithms.Allowed).Generate(req, BigInteger.Two, DateTime.UtcNow).GetEncoded();
        }

        static byte[] plainPdf()
        {
            MemoryStream m = new MemoryStream();
            // A one-page PDF with a single paragraph, used as the unsigned base.
            Document d = new Document();
            PdfWriter.GetInstance(d, m);
            d.Open();
            d.Add(new Paragraph("Signed twice"));
            d.Close();
            return m.ToArray();
        }

        [Fact]
        public void EachSignatureFormatIsReportedWithItsFormatAndTime()
        {
            string p7b = Path.Combine(dir, "attached.p7b"), pdfPath = Path.Combine(dir, "twice.pdf"), xsig = Path.Combine(dir, "invoice.xsig"), ts = doc + ".tsr";
            // Attached and time-stamped, so expected as CAdES-T with both a signer time and a
            // stamp (Sello) time.
            File.WriteAllBytes(p7b, stamped(cms(File.ReadAllBytes(doc), true)));
            // Two stacked revisions give two results under the PDF's own path, both of type
            // Document.
            File.WriteAllBytes(pdfPath, pdf(pdf(plainPdf(), "First"), "Second"));
            xades(xsig);
            // Named after the document plus ".tsr"; its result stays under the .tsr path as a
            // Sign, with nameOfFile pointing at doc.
            File.WriteAllBytes(ts, tsr(File.ReadAllBytes(doc)));
            Verification v = new Verification();
            // All five files go through one smart verification call, so linking has to pick the
            // right pairs among them.
            VerificationResult r = v.DoSmartVerification(p7b, pdfPath, xsig, doc, ts);

            DatosVerificacion a = only(r, p7b, typeResult.Sign);
            Assert.Equal("CAdES-T", a.textFormat);
            Assert.True(a.dic_tiempo.ContainsKey(DatosVerificacion.origenTime.Signer));
            Assert.Equal(Estado.correcto, a.dic_tiempo[DatosVerificacion.origenTime.Sello].estadoCorrespondencia);
            Assert.Equal("Test TSA", a.dic_tiempo[DatosVerificacion.origenTime.Sello].textoFirmante);
            Assert.Equal(Estado.correcto, a.gradoIntegridad.estado);
            Assert.Equal(Estado.correcto, a.gradoCorrespondencia.estado);

            Assert.Equal(typeResult.Document, r.fileResults[pdfPath].type);
            Assert.Equal(2, r.fileResults[pdfPath].data.Count);
            foreach (DatosVerificacion p in r.fileResults[pdfPath].data)
            {
                Assert.Equal("PDF", p.textFormat);
                Assert.True(p.dic_tiempo.ContainsKey(DatosVerificacion.origenTime.PDF));
                Assert.Equal(Estado.correcto, p.gradoIntegridad.estado);
            }

            DatosVerificacion x = only(r, xsig, typeResult.Sign);
            Assert.Equal("XAdES", x.textFormat);
            Assert.Equal("Test good", x.textName);
            Assert.True(x.dic_tiempo.ContainsKey(DatosVerificacion.origenTime.Signer));
            Assert.Equal(Estado.correcto, x.gradoIntegridad.estado);

            DatosVerificacion t = only(r, ts, typeResult.Sign);
            Assert.Equal(Lang.getString("TimeStamp"), t.textFormat);
            Assert.NotNull(t.sello);
            Assert.True(t.firma.shouldBeTimestamp);
            Assert.Equal(Estado.correcto, t.gradoCorrespondencia.estado);
            Assert.Equal(doc, t.nameOfFile);

            // Changing the signed Total after signing must turn XAdES integrity invalid.
            File.WriteAllText(xsig, File.ReadAllText(xsig).Replace("<Total>10</Total>", "<Total>99</Total>"));
            Assert.Equal(Estado.invalido, only(v.DoSmartVerification(xsig), xsig, typeResult.Sign).gradoIntegridad.estado);
        }

        [Fact]
        public void XmlSignatureWithOnlyAKeyValueIsChecked()
        {
            string path = Path.Combine(dir, "keyvalue.xml");
            XmlDocument x = new XmlDocument();
            x.PreserveWhitespace = true;
            x.LoadXml("<Invoice><Total>10</Total></Invoice>");
            // Converts the BouncyCastle CRT private key to a .NET RSA; KeyInfo then holds only an
            // RSAKeyValue and no certificate.
            System.Security.Cryptography.RSA key = DotNetUtilities.ToRSA((Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)good.Key);
            SignedXml s = new SignedXml(x) { SigningKey = key };
            Reference r = new Reference("");
            r.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            s.AddReference(r);
            s.KeyInfo.AddClause(new RSAKeyValue(key));
            s.ComputeSignature();
            x.DocumentElement.AppendChild(x.ImportNode(s.GetXml(), true));
            x.Save(path);
            DatosVerificacion d = only(new Verification().DoSmartVerification(path), path, typeResult.Sign);
            Assert.Equal(Estado.correcto, d.gradoIntegridad.estado);
        }

        [Fact]
        public void SignatureOfARevokedCertificateIsReportedRevoked()
        {
            string p7b = doc + ".p7b";
            // Signed by TestPki.Revoked: the content still matches, while revocation and the
            // general grade must come out invalid.
            File.WriteAllBytes(p7b, cms(File.ReadAllBytes(doc), false, TestPki.Revoked));
            DatosVerificacion d = only(new Verification().DoSmartVerification(doc, p7b), doc, typeResult.Document);
            Assert.Equal(Estado.correcto, d.gradoIntegridad.estado);
            Assert.Equal(Estado.invalido, d.gradoRevocacion.estado);
            Assert.Equal(Lang.getString("Signer certificate is revoked."), d.gradoRevocacion.textShort);
            Assert.Contains(Lang.getString("Revocation date: "), d.gradoRevocacion.textLong);
            Assert.Equal(Estado.invalido, d.gradoGeneral.estado);
        }

        [Fact]
        public void PartlyCoveredPdfSignatureWithUnknownRevocationIsNotReportedValid()
        {
            string pdfPath = Path.Combine(dir, "twice.pdf");
            // An entity issued with TestPki.DeadUrl-based values where the TLS certificate passes
            // null, so its revocation cannot be checked.
            TestPki.Entity offline = TestPki.Issue("offline-pdf", false, TestPki.DeadUrl, TestPki.DeadUrl + "x.crl");
            File.WriteAllBytes(pdfPath, pdf(pdf(plainPdf(), "First", offline), "Second", offline));
            VerificationResult r = new Verification().DoSmartVerification(pdfPath);
            // The first signature covers only the first revision, giving mediovalido
            // correspondence; Single requires exactly one such result, whose general grade must
            // stay mediovalido and not become correcto.
            DatosVerificacion first = r.fileResults[pdfPath].data.Single(p => p.gradoCorrespondencia.estado == Estado.mediovalido);
            Assert.Equal(Estado.mediovalido, first.gradoGeneral.estado);
        }

        [Fact]
        public void SignatureWithoutItsCertificateIsReportedAndTheOthersStillVerified()
        {
            string bare = Path.Combine(dir, "bare.p7b"), p7b = doc + ".p7b";
            // bare is attached but carries no certificates; p7b is a normal detached signature of
            // the same document.
            File.WriteAllBytes(bare, cms(File.ReadAllBytes(doc), true, null, false));
            File.WriteAllBytes(p7b, cms(File.ReadAllBytes(doc), false));
            VerificationResult r = new Verification().DoSmartVerification(doc, bare, p7b);
            Assert.Equal(Estado.invalido, only(r, bare, typeResult.Sign).gradoIntegridad.estado);
            // The failure of bare must not stop doc from being verified as correct through p7b.
            Assert.Equal(Estado.correcto, only(r, doc, typeResult.Document).gradoGeneral.estado);
        }

        [Fact]
        public void ManualVerificationChecksTheChosenDocumentAndRejectsUnsignedFiles()
        {
            string sig = Path.Combine(dir, "other-name.p7b"), plain = Path.Combine(dir, "plain.txt");
            File.WriteAllBytes(sig, cms(File.ReadAllBytes(doc), false));
            File.WriteAllText(plain, "Not signed at all.\n");
            // Manual mode takes the document explicitly, so the signature's unrelated name does
            // not matter; plain has no signature and must not be reported as a Sign.
            VerificationResult r = new Verification().DoManualVerification(doc, sig, plain);
            DatosVerificacion d = only(r, sig, typeResult.Sign);
            Assert.Equal(Estado.correcto, d.gradoCorrespondencia.estado);
            Assert.Equal(doc, d.nameOfFile);
            Assert.NotEqual(typeResult.Sign, r.fileResults[plain].type);
            Assert.Empty(r.fileResults[plain].data);

            // After the document changes, the same manual pairing must report correspondence
            // invalid.
            File.WriteAllText(doc, "Another document.\n");
            d = only(new Verification().DoManualVerification(doc, sig), sig, typeResult.Sign);
            Assert.Equal(Estado.invalido, d.gradoCorrespondencia.estado);
        }

        [Fact]
        public void VerifyPluginJoinsThroughTheLoaderAndShowsResults()
        {
            string p7b = doc + ".p7b";
            File.WriteAllBytes(p7b, cms(File.ReadAllBytes(doc), false));
            // Exactly one button named "verify" must come from the loader, and its main form must
            // be a VerifyForm.
            PluginConnect.ButtonInfo info = Assert.Single(Loader.getButtons(), b => b.pluginName == "verify");
            VerifyForm form = Assert.IsType<VerifyForm>(info.plugin.getMainForm(null));
            using (Form host = new Form())
            {
                host.Size = new System.Drawing.Size(700, 450);
                // startBeforeShow, parenting, docking, startAfterShow, then Show on the host.
                form.startBeforeShow();
                form.Parent = host;
                form.Dock = DockStyle.Fill;
                form.startAfterShow();
                host.Show();
                form.addFiles(doc, p7b);
                form.verify();
                // Processes pending UI messages so the tree reflects the verification before it is
                // read.
                Application.DoEvents();
                TreeView tree = form.Controls.OfType<TreeView>().Single();
                Assert.Equal(2, tree.Nodes.Count);
                // One top node begins with "invoice.txt -", and its first child must name the
                // signer.
                Assert.Contains("Test good", tree.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("invoice.txt -")).Nodes[0].Text);
                host.Refresh();
                Application.DoEvents();
                // Captures the host's client area to verify-plugin.png in the temp folder; the
                // image is not asserted.
                using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(host.ClientSize.Width, host.ClientSize.Height))
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
                        g.CopyFromScreen(host.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, b.Size);
                    b.Save(Path.Combine(Path.GetTempPath(), "verify-plugin.png"));
                }
                host.Close();
            }
        }
    }
}
