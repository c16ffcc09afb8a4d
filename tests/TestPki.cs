/*
 * Builds a throwaway PKI for the tests in the static constructor: BouncyCastle keys and
 * certificates, PEM and CRL files in a temp folder, a background HttpListener thread that serves
 * the CRLs from memory, and an openssl ocsp child process that reads index.txt. Make creates each
 * certificate and gives every CA an empty CRL. Issue adds end entities of Inter under one lock,
 * republishing Inter's CRL and appending to the index. AddToMyStore and RemoveFromMyStore pair a
 * certificate with its key in Mono's stores. Stop runs once, on domain unload or process exit, and
 * undoes everything.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using MSCert = System.Security.Cryptography.X509Certificates;

namespace Org.Melrotor.MisaTo.Tests
{
    /// <summary>
    /// A test PKI made once per test run: root, intermediate and two end entities (one revoked)
    /// whose AIA and CRL distribution point name a local `openssl ocsp` responder and a local
    /// HTTP CRL server. The root and intermediate are trusted in Mono's user store while it runs.
    /// </summary>
    public static class TestPki
    {
        public sealed class Entity
        {
            public X509Certificate Cert;
            public AsymmetricKeyParameter Key;
            /// <summary>
            /// Each read builds a new X509Certificate2 from the DER encoding, so callers never
            /// share one instance.
            /// </summary>
            public MSCert.X509Certificate2 MS { get { return new MSCert.X509Certificate2(Cert.GetEncoded()); } }
        }

        /// <summary>
        /// The GUID makes the folder unique to each run, so parallel runs do not clash over files.
        /// </summary>
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "testpki-" + Guid.NewGuid().ToString("N"));
        public static readonly Entity Root, Inter, Good, Revoked;
        /// <summary>When Revoked (and each later revoked entity) was revoked, whole seconds, UTC.</summary>
        public static readonly DateTime RevokedAt = new DateTime(DateTime.UtcNow.AddHours(-1).Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond, DateTimeKind.Utc);
        /// <summary>
        /// DeadUrl names a port that was free when chosen; nothing here listens on it.
        /// </summary>
        public static readonly string OcspUrl, CrlUrl, RootCrlUrl, DeadUrl;

        private static readonly SecureRandom random = new SecureRandom();
        /// <summary>
        /// Every serial Inter has revoked: each republish of inter.crl lists all of them. The lock
        /// on this list also makes Issue one step at a time.
        /// </summary>
        private static readonly List<BigInteger> revokedByInter = new List<BigInteger>();
        /// <summary>
        /// Maps a request path ("/" plus the file name) to the DER bytes that Serve answers with.
        /// </summary>
        private static readonly Dictionary<string, byte[]> served = new Dictionary<string, byte[]>();
        private static readonly HttpListener http = new HttpListener();
        private static Process ocsp;

        static TestPki()
        {
            Directory.CreateDirectory(Dir);
            // Free returns ports that nothing listens on at call time; the listener and the
            // responder bind them later.
            int httpPort = LocalPorts.Free(), ocspPort = LocalPorts.Free();
            string httpBase = "http://127.0.0.1:" + httpPort + "/";
            OcspUrl = "http://127.0.0.1:" + ocspPort + "/";
            CrlUrl = httpBase + "inter.crl";
            RootCrlUrl = httpBase + "root.crl";
            DeadUrl = "http://127.0.0.1:" + LocalPorts.Free() + "/";
            // Root has no issuer, so Make signs it with its own key; neither CA gets an OCSP URL,
            // and Inter points to Root's CRL.
            Root = Make("root", "CN=Test Root CA,O=MisaTo Tests", null, true, null, null);
            Inter = Make("inter", "CN=Test Intermediate CA,O=MisaTo Tests", Root, true, null, RootCrlUrl);
            // The index must exist before Issue appends to it.
            File.WriteAllText(Path.Combine(Dir, "index.txt"), "");
            // Good and Revoked are issued before StartOcsp, because the responder reads the index
            // only when it starts.
            Good = Issue("good", false, OcspUrl, CrlUrl);
            Revoked = Issue("revoked", true, OcspUrl, CrlUrl);

            // The listener starts only after Make has put root.crl and inter.crl in served.
            http.Prefixes.Add(httpBase);
            http.Start();
            new Thread(Serve) { IsBackground = true }.Start();

            ocsp = StartOcsp(ocspPort);

            Trust(true);
            // Both events call Stop; the stopped flag keeps the cleanup to a single run.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Stop();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
        }

        /// <summary>
        /// A new end entity of Inter; a revoked one is listed in Inter's CRL at once. The responder
        /// reads its index only at start: it answers "unknown" for entities issued after Good and Revoked.
        /// </summary>
        public static Entity Issue(string name, bool revoked, string ocspUrl, string crlUrl)
        {
            lock (revokedByInter)
            {
                // Making, revoking and indexing happen under the same lock, so the CRL and the
                // index never miss an entity issued concurrently.
                Entity e = Make(name, "CN=Test " + name + ",O=MisaTo Tests", Inter, false, ocspUrl, crlUrl);
                if (revoked)
                {
                    revokedByInter.Add(e.Cert.SerialNumber);
                    // The CRL is rebuilt from the whole list, not just the new serial.
                    Publish(Inter, "inter.crl", revokedByInter);
                }
                File.AppendAllText(Path.Combine(Dir, "index.txt"), Index(e, revoked));
                return e;
            }
        }

        /// <summary>
        /// Puts the entity's certificate in Mono's My store and its key in the container where that
        /// store looks for it (named by the digest of the TBS part), as certmgr -importKey does.
        /// Returns the certificate read back, with its key, from the store opened anew: the store
        /// still open hands back the certificate as added, without it.
        /// </summary>
        public static MSCert.X509Certificate2 AddToMyStore(Entity e)
        {
            // The key goes into its named container before the certificate is added.
            // PersistKeyInCsp keeps it there after the provider is disposed.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(Container(e)))
            {
                rsa.ImportParameters(DotNetUtilities.ToRSAParameters((RsaPrivateCrtKeyParameters)e.Key));
                rsa.PersistKeyInCsp = true;
            }
            MSCert.X509Certificate2 cert = e.MS;
            MSCert.X509Store store = new MSCert.X509Store(MSCert.StoreName.My, MSCert.StoreLocation.CurrentUser);
            store.Open(MSCert.OpenFlags.ReadWrite);
            store.Add(cert);
            store.Close();
            store.Open(MSCert.OpenFlags.ReadOnly);
            MSCert.X509Certificate2 c = store.Certificates.Find(MSCert.X509FindType.FindByThumbprint, cert.Thumbprint, false)[0];
            store.Close();
            return c;
        }

        public static void RemoveFromMyStore(Entity e)
        {
            MSCert.X509Store store = new MSCert.X509Store(MSCert.StoreName.My, MSCert.StoreLocation.CurrentUser);
            store.Open(MSCert.OpenFlags.ReadWrite);
            store.Remove(e.MS);
            store.Close();
            // Opening the same container and clearing PersistKeyInCsp deletes the key when the
            // provider is disposed.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(Container(e)))
                rsa.PersistKeyInCsp = false;
        }

        private static CspParameters Container(Entity e)
        {
            // The container name is the uppercase hex of SHA-256 over the TBS DER: 64 characters,
            // the same for each call on one entity.
            return new CspParameters { KeyContainerName = BitConverter.ToString(SHA256.Create().ComputeHash(e.Cert.GetTbsCertificate())).Replace("-", "") };
        }

        internal static Entity Make(string name, string dn, Entity issuer, bool ca, string ocspUrl, string crlUrl)
        {
            RsaKeyPairGenerator kpg = new RsaKeyPairGenerator();
            kpg.Init(new KeyGenerationParameters(random, 2048));
            // Mono's store hands out a certificate without its key when a private value of the key
            // is shorter than its full length (about one key in twenty): keys are drawn until none is.
            AsymmetricCipherKeyPair kp;
            RsaPrivateCrtKeyParameters k;
            do
            {
                kp = kpg.GenerateKeyPair();
                k = (RsaPrivateCrtKeyParameters)kp.Private;
            } while (k.Exponent.BitLength <= 2040 || Array.Exists(new[] { k.P, k.Q, k.DP, k.DQ, k.QInv }, v => v.BitLength <= 1016));
            X509V3CertificateGenerator g = new X509V3CertificateGenerator();
            X509Name subject = new X509Name(dn);
            // The serial is a random 63-bit value plus one, so it is always positive and never
            // zero.
            g.SetSerialNumber(new BigInteger(63, random).Add(BigInteger.One));
            g.SetSubjectDN(subject);
            g.SetIssuerDN(issuer == null ? subject : issuer.Cert.SubjectDN);
            // Depth 0 is the root, 1 the intermediate, 2 an end entity. Validity runs from now-3
            // to now+365 days for the root, now-2 to now+335 for the intermediate, and now-1 to
            // now+305 for an end entity, so each span lies inside its issuer's.
            int depth = issuer == null ? 0 : ca ? 1 : 2;
            g.SetNotBefore(DateTime.UtcNow.AddDays(depth - 3));
            g.SetNotAfter(DateTime.UtcNow.AddDays(365 - 30 * depth));
            g.SetPublicKey(kp.Public);
            g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(ca));
            // CAs may sign certificates and CRLs; end entities get signature and non-repudiation
            // use.
            g.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(ca ? KeyUsage.KeyCertSign | KeyUsage.CrlSign : KeyUsage.DigitalSignature | KeyUsage.NonRepudiation));
            g.AddExtension(X509Extensions.SubjectKeyIdentifier, false, X509ExtensionUtilities.CreateSubjectKeyIdentifier(kp.Public));
            if (issuer != null)
                g.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, X509ExtensionUtilities.CreateAuthorityKeyIdentifier(issuer.Cert));
            if (ocspUrl != null)
                g.AddExtension(X509Extensions.AuthorityInfoAccess, false, new AuthorityInformationAccess(AccessDescription.IdADOcsp,
                    new GeneralName(GeneralName.UniformResourceIdentifier, ocspUrl)));
            if (crlUrl != null)
                g.AddExtension(X509Extensions.CrlDistributionPoints, false, new CrlDistPoint(new[] { new DistributionPoint(
                    new DistributionPointName(new GeneralNames(new GeneralName(GeneralName.UniformResourceIdentifier, crlUrl))), null, null) }));
            Entity e = new Entity { Key = kp.Private };
            // A root signs itself; any other certificate is signed with its issuer's key.
            e.Cert = g.Generate(new Asn1SignatureFactory("SHA256WithRSA", issuer == null ? kp.Private : issuer.Key));
            // PEM of the certificate and of its key, for openssl ocsp.
            WritePem(Path.Combine(Dir, name + ".pem"), e.Cert);
            WritePem(Path.Combine(Dir, name + ".key"), kp.Private);
            // Every CA starts with an empty CRL, so its distribution point answers 200 from the
            // start.
            if (ca)
                Publish(e, name + ".crl", new BigInteger[0]);
            return e;
        }

        private static void Publish(Entity ca, string file, IEnumerable<BigInteger> revoked)
        {
            X509V2CrlGenerator g = new X509V2CrlGenerator();
            g.SetIssuerDN(ca.Cert.SubjectDN);
            // thisUpdate is set five minutes back, to tolerate small clock differences when a
            // verifier checks it.
            g.SetThisUpdate(DateTime.UtcNow.AddMinutes(-5));
            g.SetNextUpdate(DateTime.UtcNow.AddDays(1));
            // Every entry carries the same RevokedAt time and the keyCompromise reason.
            foreach (BigInteger serial in revoked)
                g.AddCrlEntry(serial, RevokedAt, CrlReason.KeyCompromise);
            g.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, X509ExtensionUtilities.CreateAuthorityKeyIdentifier(ca.Cert));
            // The CRL number comes from the current ticks, so a later publish gets a larger
            // number.
            g.AddExtension(X509Extensions.CrlNumber, false, new CrlNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks)));
            byte[] der = g.Generate(new Asn1SignatureFactory("SHA256WithRSA", ca.Key)).GetEncoded();
            File.WriteAllBytes(Path.Combine(Dir, file), der);
            // Serve reads this map from its own thread, hence the lock around the replacement.
            lock (served)
                served["/" + file] = der;
        }

        private static void Serve()
        {
            // Once http is stopped, GetContext throws; the catch swallows it and the loop
            // condition then ends the thread.
            while (http.IsListening)
            {
                try
                {
                    HttpListenerContext c = http.GetContext();
                    byte[] body;
                    lock (served)
                        served.TryGetValue(c.Request.Url.AbsolutePath, out body);
                    // An unknown path gets a 404 with an empty body.
                    c.Response.StatusCode = body == null ? 404 : 200;
                    c.Response.ContentType = "application/pkix-crl";
                    if (body != null)
                        c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }
                catch (Exception) { }
            }
        }

        private static string Index(Entity e, bool revoked)
        {
            // Times are written in UTCTime form, for example 2605141230 Z as yyMMddHHmmssZ.
            Func<DateTime, string> t = d => d.ToUniversalTime().ToString("yyMMddHHmmss") + "Z";
            string serial = e.Cert.SerialNumber.ToString(16).ToUpperInvariant();
            // Builds one tab-separated line in openssl's CA index format: status V or R, expiry,
            // the revocation time with its reason (or nothing), the hex serial padded to even
            // length (for example ABC becomes 0ABC), the file field "unknown", and the subject
            // with commas turned into slashes.
            return (revoked ? "R" : "V") + "\t" + t(e.Cert.NotAfter) + "\t" + (revoked ? t(RevokedAt) + ",keyCompromise" : "") + "\t" +
                (serial.Length % 2 == 1 ? "0" : "") + serial + "\tunknown\t/" + e.Cert.SubjectDN.ToString().Replace(",", "/") + "\n";
        }

        private static Process StartOcsp(int port)
        {
            Process p = new Process();
            // The responder runs in Dir, so index.txt, inter.pem and inter.key are the files Make
            // and Issue wrote. It signs its answers with Inter's key.
            p.StartInfo = new ProcessStartInfo("openssl", "ocsp -index index.txt -port " + port + " -CA inter.pem -rsigner inter.pem -rkey inter.key -ndays 1 -ignore_err")
            {
                WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true
            };
            ManualResetEvent ready = new ManualResetEvent(false);
            // The responder counts as ready once its stderr shows the waiting line.
            p.ErrorDataReceived += (s, a) => { if (a.Data != null && a.Data.IndexOf("waiting for OCSP client connections", StringComparison.OrdinalIgnoreCase) >= 0) ready.Set(); };
            // Standard output is read and discarded so that its redirected pipe keeps draining.
            p.OutputDataReceived += (s, a) => { };
            p.Start();
            p.BeginErrorReadLine();
            p.BeginOutputReadLine();
            // If the responder is not ready within 10 seconds, the static constructor throws, and
            // every later use of TestPki then fails with a TypeInitializationException.
            if (!ready.WaitOne(10000))
            {
                p.Kill();
                throw new Exception("openssl ocsp did not start");
            }
            return p;
        }

        private static void Trust(bool add)
        {
            // Root goes into the CurrentUser Root store and Inter into the CertificateAuthority
            // store; removal uses the same pairs.
            foreach (var entry in new[] { new { E = Root, Store = MSCert.StoreName.Root }, new { E = Inter, Store = MSCert.StoreName.CertificateAuthority } })
            {
                MSCert.X509Store store = new MSCert.X509Store(entry.Store, MSCert.StoreLocation.CurrentUser);
                store.Open(MSCert.OpenFlags.ReadWrite);
                if (add)
                    store.Add(entry.E.MS);
                else
                    store.Remove(entry.E.MS);
                store.Close();
            }
        }

        /// <summary>
        /// Stays 0 until the first call to Stop.
        /// </summary>
        private static int stopped;

        private static void Stop()
        {
            // Exchange returns the old value, so only the first caller sees 0 and goes on.
            if (Interlocked.Exchange(ref stopped, 1) == 1)
                return;
            // Each cleanup step has its own try, so one failure does not skip the steps after it.
            try { ocsp.Kill(); } catch (Exception) { }
            try { http.Stop(); } catch (Exception) { }
            try { Trust(false); } catch (Exception) { }
            try { Directory.Delete(Dir, true); } catch (Exception) { }
        }

        private static void WritePem(string path, object o)
        {
            // PemWriter picks the PEM type from the object, certificate or private key; disposing
            // the writer flushes the file.
            using (StreamWriter w = new StreamWriter(path))
                new PemWriter(w).WriteObject(o);
        }
    }
}
