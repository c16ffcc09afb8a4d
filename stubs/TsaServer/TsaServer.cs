// Stand-in for an RFC 3161 time-stamp authority (the TSA servers of the TSA list): answers
// application/timestamp-query POSTs over HTTP on 127.0.0.1, signing each request's imprint with
// a test TSA key and certificate made at start, through BouncyCastle's TimeStampTokenGenerator.
// Run: TsaServer.exe [port] (prints the URL); tests start it in process.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;

namespace Org.Melrotor.MisaTo.Stubs
{
    public sealed class TsaServer : IDisposable
    {
        public const string Policy = "1.3.6.1.4.1.99999.1";
        public readonly string Url;
        public readonly X509Certificate Certificate;
        /// <summary>Requests answered so far.</summary>
        public int Served;

        private readonly HttpListener http = new HttpListener();
        private readonly TimeStampResponseGenerator responder;
        private readonly SecureRandom random = new SecureRandom();

        public TsaServer(int port = 0)
        {
            RsaKeyPairGenerator kpg = new RsaKeyPairGenerator();
            kpg.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair kp = kpg.GenerateKeyPair();
            X509V3CertificateGenerator g = new X509V3CertificateGenerator();
            X509Name name = new X509Name("CN=Test TSA,O=MisaTo Tests");
            g.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            g.SetSubjectDN(name);
            g.SetIssuerDN(name);
            g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            g.SetNotAfter(DateTime.UtcNow.AddYears(1));
            g.SetPublicKey(kp.Public);
            g.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.id_kp_timeStamping));
            // The certificate is self-signed, with the time-stamping usage marked critical. A
            // verifier that checks the chain must therefore trust Certificate itself, whereas a
            // public TSA's certificate chains up to a certificate authority.
            Certificate = g.Generate(new Asn1SignatureFactory("SHA256WithRSA", kp.Private));
            TimeStampTokenGenerator tokens = new TimeStampTokenGenerator(kp.Private, Certificate, TspAlgorithms.Sha256, Policy);
            tokens.SetCertificates(CollectionUtilities.CreateStore(new[] { Certificate }));
            responder = new TimeStampResponseGenerator(tokens, TspAlgorithms.Allowed);

            if (port == 0)
            {
                TcpListener l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
            }
            Url = "http://127.0.0.1:" + port + "/";
            http.Prefixes.Add(Url);
            http.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (http.IsListening)
            {
                HttpListenerContext c;
                try
                {
                    c = http.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    MemoryStream body = new MemoryStream();
                    c.Request.InputStream.CopyTo(body);
                    TimeStampResponse resp;
                    try
                    {
                        TimeStampRequest req = new TimeStampRequest(body.ToArray());
                        resp = responder.Generate(req, new BigInteger(64, random), DateTime.UtcNow);
                    }
                    catch (Exception e)
                    {
                        resp = responder.GenerateFailResponse(Org.BouncyCastle.Asn1.Cmp.PkiStatus.Rejection,
                            Org.BouncyCastle.Asn1.Cmp.PkiFailureInfo.BadDataFormat, e.Message);
                    }
                    byte[] der = resp.GetEncoded();
                    c.Response.ContentType = "application/timestamp-reply";
                    c.Response.OutputStream.Write(der, 0, der.Length);
                    Interlocked.Increment(ref Served);
                }
                catch (Exception) { }
                try { c.Response.Close(); } catch (Exception) { }
            }
        }

        public void Dispose()
        {
            try { http.Stop(); } catch (Exception) { }
        }

        public static void Main(string[] args)
        {
            using (TsaServer s = new TsaServer(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                Console.WriteLine(s.Url);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
