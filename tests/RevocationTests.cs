/*
 * Runs ManageCert against the certificates and responders of TestPki. Chain sets a leaf, builds
 * its chain and, when online, fetches revocation data for it. AssertRevocation then judges the
 * leaf's status, its source and the chain flags. The tests cover chain building and the reference
 * date, OCSP and the fall back to CRL, the CAdES reference and value attributes built from the
 * fetched data, and reading that data back from a signature with no fetching.
 */
using System;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Esf;
using Org.BouncyCastle.Asn1.Ess;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Security;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Xunit;
using Flags = Org.Melrotor.MisaTo.MelrotorCrypto.Revocation.ManageCert._ChainFlagsEnum;
using Status = Org.Melrotor.MisaTo.MelrotorCrypto.Revocation.CertificateInfo._CertificateRevocationStatus;
using AttributeTable = Org.BouncyCastle.Asn1.Cms.AttributeTable;

namespace Org.Melrotor.MisaTo.Tests
{
    public class RevocationTests
    {
        /// <summary>
        /// The order is fixed: the certificate is set first, then the chain built, and only then
        /// revocation asked for. Offline chains carry no revocation data, which the reference-date
        /// and signer tests rely on.
        /// </summary>
        private static ManageCert Chain(TestPki.Entity e, bool online)
        {
            ManageCert m = new ManageCert();
            m.SetCertificate(e.Cert);
            m.BuildChain();
            if (online)
                m.GetRevocation4Chain();
            return m;
        }

        private static void AssertRevocation(ManageCert m, bool revoked, RevocationInfo.RevocationType from)
        {
            // Index 0 is the leaf. The chain runs leaf, intermediate, root.
            CertificateInfo leaf = m.GetChain()[0];
            Assert.Equal(revoked ? Status.REVOKED : Status.GOOD, leaf.certificateRevocationStatus.enumValue);
            Assert.Equal(from, leaf.mainRevocationObject.type);
            Assert.Equal(revoked, m.chainFlagsOnNow.checkFlag(Flags.CERT_REVOKED));
            // The combined mask of the three failure flags, checked with true, must not be
            // reported. Data must have been obtained, not merely judged not revoked.
            Assert.False(m.chainFlagsOnNow.checkFlag(Flags.CERT_TEMP_FAIL | Flags.CERT_PERM_FAIL | Flags.CERT_REV_NO_INFO, true));
            if (revoked)
                Assert.Equal(TestPki.RevokedAt, leaf.mainRevocationObject.revocationTime.ToUniversalTime());
        }

        [Fact]
        public void BuildChainReachesTheTrustedRootAndJudgesValidityAtTheReferenceDate()
        {
            ManageCert m = Chain(TestPki.Good, false);
            Assert.Equal(new[] { TestPki.Good.Cert, TestPki.Inter.Cert, TestPki.Root.Cert }, m.GetSimpleChain());
            Assert.Equal(Flags.NONE, m.chainFlagsOnNow.enumValue);

            // The reference date moves only chainFlagsOnDate. Masking with ALL_OFFLINE keeps the
            // time flags. A date 1.5 days back must fall before the leaf's validity, and one 340
            // days ahead after it.
            m.SetTimeReference(DateTime.Now.AddDays(-1.5));
            Assert.Equal(Flags.CERT_NOT_YET_VALID, m.chainFlagsOnDate.enumValue & Flags.ALL_OFFLINE);
            m.SetTimeReference(DateTime.Now.AddDays(340));
            Assert.Equal(Flags.CERT_EXPIRED | Flags.NOT_TIME_VALID, m.chainFlagsOnDate.enumValue & Flags.ALL_OFFLINE);
            Assert.Equal(Flags.NONE, m.chainFlagsOnNow.enumValue);
        }

        [Fact]
        public void OcspAnswersGoodAndRevokedWithItsTime()
        {
            AssertRevocation(Chain(TestPki.Good, true), false, RevocationInfo.RevocationType.OCSP);
            ManageCert m = Chain(TestPki.Revoked, true);
            AssertRevocation(m, true, RevocationInfo.RevocationType.OCSP);
            Assert.True(m.isRevoked());
            // A signature made before the revocation is not affected by it.
            m.SetTimeReference(TestPki.RevokedAt.AddMinutes(-10));
            Assert.False(m.chainFlagsOnDate.checkFlag(Flags.CERT_REVOKED));
        }

        [Fact]
        public void UnreachableOcspFallsBackToTheCrlAndWithNeitherTheStateIsUnknown()
        {
            // The OCSP address is unreachable, so the status must come from the CRL, for a good
            // certificate and for a revoked one.
            AssertRevocation(Chain(TestPki.Issue("crl-good", false, TestPki.DeadUrl, TestPki.CrlUrl), true), false, RevocationInfo.RevocationType.CRL);
            AssertRevocation(Chain(TestPki.Issue("crl-revoked", true, TestPki.DeadUrl, TestPki.CrlUrl), true), true, RevocationInfo.RevocationType.CRL);

            // This certificate is issued revoked, yet with both addresses dead the result is
            // TEMP_FAIL with no revoked flag. Revocation is never assumed without data.
            ManageCert m = Chain(TestPki.Issue("offline", true, TestPki.DeadUrl, TestPki.DeadUrl + "x.crl"), true);
            Assert.Equal(Status.TEMP_FAIL, m.GetChain()[0].certificateRevocationStatus.enumValue);
            Assert.True(m.chainFlagsOnNow.checkFlag(Flags.CERT_TEMP_FAIL));
            Assert.False(m.chainFlagsOnNow.checkFlag(Flags.CERT_REVOKED));
            Assert.False(m.hasValidRevocationInfo());
        }

        private static Org.BouncyCastle.Asn1.Cms.Attribute[] Embedded(ManageCert m)
        {
            bool onlyRefs, onlyVals;
            // The order here fixes the indexes used later: 0 certificate refs, 1 revocation refs,
            // 2 certificate values, 3 revocation values. The out flags must both be false, so full
            // values come with the refs.
            var attrs = new[] { m.GetCertificateRefs(), m.GetRevocationRefs(out onlyRefs), m.GetCertificateValues(), m.GetRevocationValues(out onlyVals) };
            Assert.False(onlyRefs || onlyVals);
            return attrs;
        }

        [Fact]
        public void EmbeddedAttributesCarryTheChainAndTheResponderAnswer()
        {
            ManageCert m = Chain(TestPki.Revoked, true);
            // Each attribute is re-parsed from its DER encoding, so the checks see what a reader
            // of the signature would see.
            var a = Embedded(m).Select(x => Org.BouncyCastle.Asn1.Cms.Attribute.GetInstance(Asn1Object.FromByteArray(x.GetEncoded()))).ToArray();

            OtherCertID[] certRefs = CompleteCertificateRefs.GetInstance(a[0].AttrValues[0]).GetOtherCertIDs();
            // The refs and values hold the intermediate and the root but not the leaf. The refs
            // hash each with SHA-256.
            Assert.Equal(new[] { TestPki.Inter.Cert, TestPki.Root.Cert }.Select(c => DigestUtilities.CalculateDigest("SHA256", c.GetEncoded())),
                certRefs.Select(r => r.OtherCertHash.GetHashValue()));
            Assert.Equal(new[] { TestPki.Inter.Cert.CertificateStructure, TestPki.Root.Cert.CertificateStructure },
                CertificateValues.GetInstance(a[2].AttrValues[0]).GetCertificates());

            RevocationValues values = RevocationValues.GetInstance(a[3].AttrValues[0]);
            BasicOcspResp answer = new BasicOcspResp(values.GetOcspVals().Single());
            // The OCSP answer must be signed with the intermediate's key. The CRL carried
            // alongside it is issued by the root.
            Assert.True(answer.Verify(TestPki.Inter.Cert.GetPublicKey()));
            Assert.Equal(TestPki.Revoked.Cert.SerialNumber, answer.Responses.Single().GetCertID().SerialNumber);
            Assert.Equal(TestPki.RevokedAt, ((RevokedStatus)answer.Responses.Single().GetCertStatus()).RevocationTime);
            Assert.Equal(TestPki.Root.Cert.SubjectDN, values.GetCrlVals().Single().Issuer);

            CrlOcspRef[] revRefs = CompleteRevocationRefs.GetInstance(a[1].AttrValues[0]).GetCrlOcspRefs();
            // The test checks the first two of the three refs. The first is the OCSP answer,
            // hashed with SHA-1, and the second is the CRL, also hashed with SHA-1.
            Assert.Equal(3, revRefs.Length);
            Assert.Equal(DigestUtilities.CalculateDigest("SHA1", answer.GetEncoded()), revRefs[0].OcspIDs.GetOcspResponses().Single().OcspRepHash.GetHashValue());
            Assert.Equal(DigestUtilities.CalculateDigest("SHA1", values.GetCrlVals().Single().GetEncoded()), revRefs[1].CrlIDs.GetCrls().Single().CrlHash.GetHashValue());
        }

        [Fact]
        public void GetRevocation4SignerReadsTheRevocationValuesOfASignature()
        {
            TestPki.Entity signer = TestPki.Revoked;
            // A signing-certificate-v2 attribute naming the signer by SHA-256 hash goes in the
            // signed attributes. The four embedded attributes go in the unsigned ones, and the
            // content is left out of the CMS.
            var signedAttrs = new Asn1EncodableVector(new Org.BouncyCastle.Asn1.Cms.Attribute(PkcsObjectIdentifiers.IdAASigningCertificateV2,
                new DerSet(new SigningCertificateV2(new EssCertIDv2(new AlgorithmIdentifier(NistObjectIdentifiers.IdSha256),
                    DigestUtilities.CalculateDigest("SHA256", signer.Cert.GetEncoded()))))));
            CmsSignedDataGenerator gen = new CmsSignedDataGenerator();
            gen.AddSigner(signer.Key, signer.Cert, CmsSignedGenerator.DigestSha256,
                new DefaultSignedAttributeTableGenerator(new AttributeTable(signedAttrs)),
                new SimpleAttributeTableGenerator(new AttributeTable(new Asn1EncodableVector(Embedded(Chain(signer, true))))));
            byte[] cms = gen.Generate(new CmsProcessableByteArray(new byte[] { 1, 2, 3 }), false).GetEncoded();
            SignerInformation si = new CmsSignedData(cms).GetSignerInfos().GetSigners().Single();

            // This chain never goes online, so a revoked OCSP status can only come from the values
            // inside the signature.
            ManageCert offline = Chain(signer, false);
            Assert.True(offline.GetRevocation4Signer(si));
            AssertRevocation(offline, true, RevocationInfo.RevocationType.OCSP);
        }
    }
}
