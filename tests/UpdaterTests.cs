/*
 * Runs the updater executable end to end as a separate mono process and checks the files it leaves
 * and the windows it shows. Each test instance builds its own temporary tree (tmp, srv/files,
 * config), starts UpdateServer.Server over srv with a TLS certificate of the test PKI, and imports
 * the test root into the config folder with cert-sync. Tests call Publish to write ID.json and
 * setup.exe, then Run to start the updater with TMPDIR, XDG_CONFIG_HOME and a proxy aimed at that
 * server. Because the first process exits once its clone starts, results are polled with Until,
 * either as files in tmp or as window names read through xwininfo. Dispose stops the server, kills
 * leftover processes whose command line mentions tmp, and deletes the tree.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Xunit;

namespace Org.Melrotor.MisaTo.Tests
{
    /// <summary>
    /// The updater run as a program: bin/Actualizador.exe under mono clones itself to TMPDIR and the
    /// clone updates from the UpdateServer stand-in, reached through -proxy; the update information
    /// comes over TLS with a certificate of the test PKI, whose root only the updater's own
    /// configuration folder (XDG_CONFIG_HOME) trusts.
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        /// <summary>
        /// Resolved two levels above the test base directory; Run starts Actualizador.exe from here
        /// and also puts this folder on LD_LIBRARY_PATH.
        /// </summary>
        private static readonly string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin"));
        /// <summary>
        /// A new GUID per instance, so every test gets a separate tree; Dispose deletes it
        /// recursively.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
        private readonly string tmp, files, config;
        private readonly UpdateServer.Server server;
        /// <summary>
        /// Static, so the key and PKCS#12 are built once and shared by the server of every test
        /// instance.
        /// </summary>
        private static readonly X509Certificate2 certificate = Pfx(TestPki.Make("updates", "CN=www.updates.example", TestPki.Root, false, null, null));

        static UpdaterTests()
        {
            // Loaded before any test runs, so the assembly is already in the domain when Es and
            // the tests call Lang.getString.
            Assembly.Load("MisaTo.Messages");
        }

        public UpdaterTests()
        {
            // Ends with "/" so tests can build paths by plain concatenation (tmp + "setup.exe"),
            // and Dispose can look for it as a substring of a command line.
            tmp = Directory.CreateDirectory(Path.Combine(dir, "tmp")).FullName + "/";
            files = Directory.CreateDirectory(Path.Combine(dir, "srv", "files")).FullName;
            config = Directory.CreateDirectory(Path.Combine(dir, "config")).FullName;
            // Port 0 is passed here; Run reads the actual port from server.Port instead of a fixed
            // number.
            server = new UpdateServer.Server(Path.Combine(dir, "srv"), 0, certificate);
            // With XDG_CONFIG_HOME set to config, the --user import lands in that folder only; the
            // authentication test deletes config to take the trust away again.
            ProcessStartInfo trust = new ProcessStartInfo("cert-sync", "--user \"" + Path.Combine(TestPki.Dir, "root.pem") + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            trust.EnvironmentVariables["XDG_CONFIG_HOME"] = config;
            using (Process p = Process.Start(trust))
            {
                // Standard output is drained before WaitForExit, so a full pipe cannot leave
                // cert-sync blocked while this side waits for it to end.
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }
        }

        /// <summary>The entity's certificate with its key, as the stand-in server's TLS needs it.</summary>
        private static X509Certificate2 Pfx(TestPki.Entity e)
        {
            // Key and certificate go under the alias and password "updates" in an in-memory
            // PKCS#12, which is then loaded back as an X509Certificate2 that carries the private
            // key; the chain holds the entity certificate only.
            Pkcs12Store pfx = new Pkcs12StoreBuilder().Build();
            pfx.SetKeyEntry("updates", new AsymmetricKeyEntry(e.Key), new[] { new X509CertificateEntry(e.Cert) });
            using (MemoryStream m = new MemoryStream())
            {
                pfx.Save(m, "updates".ToCharArray(), new SecureRandom());
                return new X509Certificate2(m.ToArray(), "updates");
            }
        }

        public void Dispose()
        {
            // The server is stopped first, so no clone can still be fetching from it while the
            // folders are removed.
            server.Stop();
            // the updater's copies still waiting on a message box
            foreach (string p in Directory.GetDirectories("/proc"))
            {
                int pid;
                try
                {
                    // Non-numeric /proc entries fail TryParse and are skipped; a process that
                    // exits between the listing and the read throws, and the catch moves on to the
                    // next one. Matching on tmp limits the kill to copies started with this test's
                    // TMPDIR.
                    if (int.TryParse(Path.GetFileName(p), out pid) && File.ReadAllText(p + "/cmdline").Contains(tmp))
                        Process.GetProcessById(pid).Kill();
                }
                catch (Exception) { }
            }
            // Runs after the kills, so no updater copy is still writing into the tree as it is
            // deleted.
            Directory.Delete(dir, true);
        }

        /// <summary>Publishes the stand-in installer (a copy of UpdateServer.exe) as update "ID".</summary>
        private void Publish(string sha1)
        {
            // Any bytes serve as the installer as long as the published size and SHA1 match them;
            // here they are the server assembly's own file.
            byte[] setup = File.ReadAllBytes(typeof(UpdateServer.Server).Assembly.Location);
            File.WriteAllBytes(Path.Combine(files, "setup.exe"), setup);
            // With null the hash is computed as uppercase hex without dashes (bytes 0x0A, 0xFF
            // give "0AFF"); a given value is published instead, which lets a test announce a hash
            // the file does not have.
            sha1 = sha1 ?? BitConverter.ToString(SHA1.Create().ComputeHash(setup)).Replace("-", "");
            // params carries ${LANG}; the first test expects it back as the -lang value, "/S
            // /LANG=es /D=x".
            File.WriteAllText(Path.Combine(dir, "srv", "ID.json"), "{\"files\":[{\"downloadURL\":\"http://www.updates.example/files/setup.exe\",\"SHA1\":\"" + sha1 +
                "\",\"size\":\"" + setup.Length + "\",\"name\":\"setup.exe\"}],\"command\":\"setup.exe\",\"params\":\"/S /LANG=${LANG} /D=x\"}");
        }

        /// <summary>Starts the updater as README says; the first run exits once its clone is started.</summary>
        private void Run(params string[] args)
        {
            string proxy = new ConnectionConfig(ConnectionConfig.modeType.CUSTOM_PROXY, "127.0.0.1", server.Port).SerializeAsString();
            // The arguments are joined with single spaces and not quoted, so none of them may
            // contain a space.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "Actualizador.exe") + "\" " + string.Join(" ", args) + " -proxy=" + proxy);
            psi.UseShellExecute = false;
            // TMPDIR sends both the clone and its downloads into tmp, where the tests look for
            // them.
            psi.EnvironmentVariables["TMPDIR"] = tmp;
            psi.EnvironmentVariables["LD_LIBRARY_PATH"] = bin;
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = config;
            using (Process p = Process.Start(psi))
            {
                // Only the first process is awaited, for at most 30 seconds; the clone keeps
                // running afterwards, which is why the tests poll.
                Assert.True(p.WaitForExit(30000));
                Assert.Equal(0, p.ExitCode);
            }
        }

        private static bool Until(Func<bool> condition)
        {
            // Up to 150 checks 200 ms apart, about 30 seconds; the condition is then evaluated
            // once more and that final result is returned.
            for (int i = 0; i < 150 && !condition(); i++)
                Thread.Sleep(200);
            return condition();
        }

        /// <summary>The names of the X windows on screen (Mono names each control after its text).</summary>
        private static string Windows()
        {
            // The tree lists every window with its name in double quotes, which is why Es adds
            // quotes to the text it looks for.
            ProcessStartInfo psi = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
                return p.StandardOutput.ReadToEnd();
        }

        private static string Es(string text)
        {
            // The Spanish culture applies only while the string is read; the result is wrapped in
            // quotes so Contains matches a whole window name.
            using (new UICulture("es"))
                return "\"" + Lang.getString(text) + "\"";
        }

        [Fact]
        public void UpdaterClonesDownloadsChecksAndStartsTheInstaller()
        {
            Publish(null);
            Run("-lang=es", "-code=ID");
            // setup.exe.args is taken as the sign that the installer was started, and its content
            // as the parameters it received.
            Assert.True(Until(() => File.Exists(tmp + "setup.exe.args")));
            Assert.True(File.Exists(tmp + "actualizador.exe"));
            Assert.Equal("/S /LANG=es /D=x", File.ReadAllText(tmp + "setup.exe.args"));
        }

        [Fact]
        public void UpdaterRefusesAFileWhoseSha1DiffersAndStartsNothing()
        {
            // The published SHA1 differs from the file's, so the download must be kept but the
            // installer never started.
            Publish("0000000000000000000000000000000000000000");
            Run("-lang=es", "-code=ID");
            Assert.True(Until(() => Windows().Contains(Es("Invalid or corrupt downloaded files. Can't complete update process. Try again later"))));
            Assert.Contains(Es("Operation failed"), Windows());
            Assert.True(File.Exists(tmp + "setup.exe"));
            Assert.False(File.Exists(tmp + "setup.exe.args"));
        }

        [Fact]
        public void UpdaterTakesNoUpdateFromAServerItCannotAuthenticate()
        {
            Publish(null);
            // Without config the test root is no longer trusted, so the TLS exchange must fail
            // before anything is downloaded.
            Directory.Delete(config, true);
            Run("-lang=es", "-code=ID");
            Assert.True(Until(() => Windows().Contains(Es("Operation failed"))));
            Assert.False(File.Exists(tmp + "setup.exe"));
        }

        [Fact]
        public void UpdaterWindowInSpanishShowsAFailedLookUp()
        {
            // No ID.json exists for this code, so the look-up fails; the window texts are then
            // checked in Spanish, one of them as a literal string rather than through Lang.
            Run("-lang=es", "-code=UNKNOWN");
            Assert.True(Until(() => Windows().Contains(Es("Operation failed"))));
            string windows = Windows();
            Assert.Contains(Es("Update process - MisaTo"), windows);
            Assert.Contains(Es("Update process required information obtained"), windows);
            Assert.Contains("\"Descarga completada. Comprobando los archivos descargados\"", windows);
            Rectangle screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            // Takes a screenshot of the whole primary screen into updater-es.png next to the
            // tests; nothing is asserted on the image.
            using (Bitmap shot = new Bitmap(screen.Width, screen.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                    g.CopyFromScreen(0, 0, 0, 0, screen.Size);
                shot.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updater-es.png"), ImageFormat.Png);
            }
        }

        [Fact]
        public void UpdaterDeleteRemovesItsTemporaryCopies()
        {
            string deleted = "";
            using (FileSystemWatcher watcher = new FileSystemWatcher(tmp))
            {
                // Events arrive on another thread, so the lock guards the string the polling
                // condition reads.
                watcher.Deleted += delegate(object s, FileSystemEventArgs e) { lock (watcher) deleted += e.Name + " "; };
                watcher.EnableRaisingEvents = true;
                Run("-delete");
                // Passes only once tmp is empty and a deletion of actualizador.exe was seen, so a
                // copy has to appear and then be removed.
                Assert.True(Until(() => Directory.GetFiles(tmp).Length == 0 && deleted.Contains("actualizador.exe")));
            }
        }
    }
}
