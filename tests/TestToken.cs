using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace Org.Melrotor.MisaTo.Tests
{
    /// <summary>
    /// A softhsm2 token holding an RSA key and its self-made certificate (both CKA_ID 01), made by
    /// openssl, softhsm2-util and pkcs11-tool. All tokens of the test run share one SOFTHSM2_CONF
    /// folder in temp, set in this process's environment (the proxy server inherits it).
    /// </summary>
    public sealed class TestToken
    {
        public const string ModulePath = "/usr/lib/softhsm/libsofthsm2.so";
        public readonly string Pin = "1234";
        public readonly string Label;
        public readonly X509Certificate2 Certificate;

        private static readonly string dir = Path.Combine(Path.GetTempPath(), "softhsm-" + Guid.NewGuid().ToString("N"));

        static TestToken()
        {
            Directory.CreateDirectory(Path.Combine(dir, "tokens"));
            string conf = Path.Combine(dir, "softhsm2.conf");
            File.WriteAllText(conf, "directories.tokendir = " + Path.Combine(dir, "tokens") + "\nobjectstore.backend = file\nlog.level = ERROR\n");
            Environment.SetEnvironmentVariable("SOFTHSM2_CONF", conf);
            // xunit runs the tests in an AppDomain of their own; it is unloaded at the end.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Directory.Delete(dir, true);
        }

        /// <summary>A new token named label with an RSA key of the given size.</summary>
        public TestToken(string label, int bits = 2048)
        {
            Label = label;
            string key = Path.Combine(dir, label + ".pem"), cert = Path.Combine(dir, label + ".der");
            Run("openssl", "req -x509 -newkey rsa:" + bits + " -nodes -keyout " + key + " -outform DER -out " + cert + " -subj /CN=" + label + " -days 30");
            Run("softhsm2-util", "--init-token --free --label " + label + " --so-pin 12345678 --pin " + Pin);
            Run("softhsm2-util", "--import " + key + " --token " + label + " --label key --id 01 --pin " + Pin);
            Run("pkcs11-tool", "--module " + ModulePath + " --token-label " + label + " --login --pin " + Pin + " --write-object " + cert + " --type cert --id 01 --label cert");
            Certificate = new X509Certificate2(cert);
        }

        internal static void Run(string file, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd() + p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(file + " " + args + ": " + err);
            }
        }
    }
}
