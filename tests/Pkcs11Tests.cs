/*
 * Each test builds a fresh PKCS11Control, because xUnit creates one instance per test case, while
 * the softhsm2 token and its key are static and shared. Load chooses in-process or remote
 * operations and loads the softhsm module. It also installs a PIN delegate that answers from a
 * queue and records every status it is asked about. The tests then list certificates, sign, and
 * compare the recorded statuses. Dispose unloads the modules so the next test starts with none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.X509;
using Org.Melrotor.MisaTo.PKCS11_proxy;
using Xunit;
using PinStatus = Org.Melrotor.MisaTo.PKCS11_proxy.PKCS11Operations.PinStatus;

namespace Org.Melrotor.MisaTo.Tests
{
    /// <summary>
    /// PKCS#11 jobs on a softhsm2 token, in process and through PKCS11ProxyServer (where a 64-bit
    /// process always goes). The PIN comes from the delegate PKCS11Control's dialog would fill.
    /// </summary>
    [Collection("softhsm2")]
    public class Pkcs11Tests : IDisposable
    {
        // 2047 bits: the modulus is not a whole number of bytes.
        private static readonly TestToken token = new TestToken("pkcs11", 2047);
        private readonly PKCS11Control control = new PKCS11Control();
        /// <summary>
        /// Holds only the statuses asked for the test token. Other tokens get their PIN without a
        /// record.
        /// </summary>
        private readonly List<PinStatus> asked = new List<PinStatus>();

        static Pkcs11Tests()
        {
            // A second certificate on the token, without a key.
            string der = Path.GetTempFileName();
            // The key goes to /dev/null, so only the certificate is written, with object id 02.
            // The single-certificate assertion below depends on this certificate being left out.
            TestToken.Run("openssl", "req -x509 -newkey rsa:1024 -nodes -keyout /dev/null -outform DER -out " + der + " -subj /CN=nokey");
            TestToken.Run("pkcs11-tool", "--module " + TestToken.ModulePath + " --token-label " + token.Label + " --login --pin " + token.Pin + " --write-object " + der + " --type cert --id 02");
            File.Delete(der);
        }

        private PKCS11Operations Load(bool remote, params string[] pins)
        {
            // For remote, the control keeps the operations it was built with, and the assertion
            // below requires those to be remote.
            if (!remote)
                control.operations = new PKCS11Operations(false);
            control.LoadConfigModules(new List<PKCS11Library> { new PKCS11Library { Nombre = "softhsm", Ruta = TestToken.ModulePath } });
            Assert.Equal(remote, control.operations.isRemote);
            Queue<string> answers = new Queue<string>(pins);
            // For the test token, REQUEST_PIN takes the next queued answer and any other status
            // gets null. For example, with ("0000", Pin) the calls are REQUEST_PIN, which gets
            // "0000", then BAD_PIN, which gets null, then REQUEST_PIN, which gets Pin. An extra
            // request would hit an empty queue, and Queue.Dequeue throws on that.
            control.operations.SetPinDelegate((t, ops, status) =>
            {
                if (Encoding.UTF8.GetString(t.idCard.label) != token.Label)
                    return token.Pin;
                asked.Add(status);
                return status == PinStatus.REQUEST_PIN ? answers.Dequeue() : null;
            });
            return control.operations;
        }

        public void Dispose()
        {
            // Loading a null list afterwards resets the control's configured modules for the next
            // test.
            control.operations.removeModules();
            control.LoadConfigModules(null);
        }

        [Theory, InlineData(false), InlineData(true)]
        public void LoadConfigModulesLoadsTheModule(bool remote)
        {
            PKCS11Operations ops = Load(remote);
            Assert.True(ops.isUp());
            Assert.True(ops.isModuleLoaded(TestToken.ModulePath));
            // Find gives null when no token has the label, so the next line would then throw
            // instead of asserting.
            PKCS11Module.RefToken t = ops.getAllTokens().Find(x => Encoding.UTF8.GetString(x.idCard.label) == token.Label);
            Assert.Equal("softhsm", ops.getModuleTitle(t.idModule));
        }

        [Theory, InlineData(false), InlineData(true)]
        public void GetAllCertificatesListsTheCertificateWithAKeyAndItsToken(bool remote)
        {
            CertWithKeyCollection certs = Load(remote, token.Pin).getAllCertificates(true);
            CertWithKey cert = Assert.Single(certs, c => Encoding.UTF8.GetString(c.Token.idCard.label) == token.Label);
            Assert.Equal(token.Certificate, cert.MS);
            Assert.Equal(CertWithKey.certType.PKCS11, cert.Type);
            Assert.Equal(new[] { PinStatus.REQUEST_PIN }, asked.ToArray());
        }

        [Fact]
        public void ACancelledPinListsNothingOfTheToken()
        {
            // An empty answer stands for a cancelled dialog. The single recorded status shows that
            // no second request is made after it.
            CertWithKeyCollection certs = Load(false, "").getAllCertificates(true);
            Assert.DoesNotContain(certs, c => Encoding.UTF8.GetString(c.Token.idCard.label) == token.Label);
            Assert.Equal(new[] { PinStatus.REQUEST_PIN }, asked.ToArray());
        }

        [Theory, InlineData(false), InlineData(true)]
        public void DoPKCS1SignsADigestInfoThatTheCertificateVerifies(bool remote)
        {
            PKCS11Operations ops = Load(remote, token.Pin);
            SignAndVerify(ops, ops.getAllCertificates(true).getCertWithKey(token.Certificate));
        }

        [Theory, InlineData(false), InlineData(true)]
        public void AWrongPinIsReportedAndTheRetrySigns(bool remote)
        {
            PKCS11Operations ops = Load(remote, "0000", token.Pin);
            CertWithKey cert = ops.getAllCertificates(true).getCertWithKey(token.Certificate);
            Assert.Equal(new[] { PinStatus.REQUEST_PIN, PinStatus.BAD_PIN, PinStatus.REQUEST_PIN }, asked.ToArray());
            SignAndVerify(ops, cert);
            // The failed login's session is closed, so a later listing still finds the certificate.
            Assert.NotNull(ops.getAllCertificates(true).getCertWithKey(token.Certificate));
        }

        private static void SignAndVerify(PKCS11Operations ops, CertWithKey cert)
        {
            // The DER DigestInfo (SHA-256 OID, NULL parameters, hash) is what DoPKCS1 signs as is.
            // VerifyHash with Pkcs1 padding rebuilds the same structure, so it passes only if the
            // token applied PKCS#1 v1.5 padding to these exact bytes.
            byte[] hash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("data to sign"));
            byte[] info = new DigestInfo(new AlgorithmIdentifier(NistObjectIdentifiers.IdSha256, DerNull.Instance), hash).GetEncoded();
            signingOperationResult result = ops.DoPKCS1(cert.Token, cert.BC, info);
            Assert.Equal(signingOperationResult.enumResult.OK, result.result);
            // With the 2047-bit modulus the signature still takes ceil(2047/8) = 256 bytes.
            RSA key = (RSA)token.Certificate.PublicKey.Key;
            Assert.True(key.VerifyHash(hash, (byte[])result.data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        }
    }
}
