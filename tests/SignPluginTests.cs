/*
 * Drives the sign plugin through its real forms and options dialog with no user. The constructor
 * points the settings and output at a fresh temp folder and gives the plugin a new Sign.
 * WithDialogs answers the modal dialogs an action opens by polling from a timer. RunForm goes
 * through the main form the way the suite does and waits until the plugin unlocks. Options, Click
 * and Leave reach controls by name, and each test checks its edits by saving and calling
 * Principal.Load again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Org.Melrotor.MisaTo.API_Firma;
using Org.Melrotor.MisaTo.API_Firma.Crypto;
using Org.Melrotor.MisaTo.Firma;
using Org.Melrotor.MisaTo.PluginBase;
using Org.Melrotor.MisaTo.Stubs;
using Xunit;
using Delegates = Org.Melrotor.MisaTo.PluginBase.Delegates;

namespace Org.Melrotor.MisaTo.Tests
{
    /// <summary>
    /// Tests in this collection never run alongside other collections, because they share static
    /// Principal state and the open-forms list.
    /// </summary>
    [CollectionDefinition("SignPlugin", DisableParallelization = true)]
    public class SignPluginCollection
    {
    }

    /// <summary>
    /// The sign plugin (Firma) as the suite uses it: Loader's buttons, Principal's form signing and
    /// time-stamping through Sign.DoSign, and the options dialog over ConfiguratorPanels. The
    /// settings go to a temp file; signing certificates come from TestPki into Mono's store. Its
    /// dialogs are answered from Application.OpenForms, so it runs alone.
    /// </summary>
    [Collection("SignPlugin")]
    public class SignPluginTests : IDisposable
    {
        /// <summary>
        /// A unique folder for each test instance, deleted with everything in it by Dispose.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sign-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly string outDir;
        private readonly List<TestPki.Entity> stored = new List<TestPki.Entity>();
        private readonly List<Form> opened = new List<Form>();

        static SignPluginTests()
        {
            Assembly.Load("MisaTo.Messages");
        }

        public SignPluginTests()
        {
            // The config path must be set before Load, so Load reads and writes the temp file, not
            // the user's settings.
            Principal.configFile = Path.Combine(dir, "Firma.xml");
            Principal.Load();
            outDir = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            Principal.signConfig.genericConfig.PathCarpetaSalida = outDir;
            Principal.signConfig.genericConfig.PathRegistroSalida = Path.Combine(dir, "log.csv");
            // Each test is one suite session: the plugin's Sign, and with it the log, starts anew.
            typeof(Principal).GetField("sign", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Sign());
        }

        public void Dispose()
        {
            // Forms are closed first, then the issued certificates are taken out of the store, and
            // only then is the folder removed.
            opened.ForEach(f => f.Dispose());
            stored.ForEach(TestPki.RemoveFromMyStore);
            Directory.Delete(dir, true);
        }

        /// <summary>A new certificate of the test PKI with its key in Mono's My store.</summary>
        private X509Certificate2 StoreCertificate()
        {
            // The name gets eight hex digits of a new Guid, so certificates from different tests
            // never collide in the store. The certificate is not revoked and points at the live
            // OCSP and CRL servers.
            TestPki.Entity e = TestPki.Issue("signplugin" + Guid.NewGuid().ToString("N").Substring(0, 8), false, TestPki.OcspUrl, TestPki.CrlUrl);
            stored.Add(e);
            return TestPki.AddToMyStore(e);
        }

        /// <summary>
        /// Runs body; each modal dialog it opens is handed to answer, message boxes get their first
        /// button (OK/Yes). Returns the dialogs seen.
        /// </summary>
        private static List<Form> WithDialogs(Action<Form> answer, Action body)
        {
            // A WinForms timer ticks only while a message loop runs, and the modal loop of a
            // dialog that body opens is one, so the ticks answer it from inside. Each form is
            // answered at most once. With a null answer, any dialog that is not a message box
            // would throw in the tick.
            List<Form> seen = new List<Form>();
            using (Timer t = new Timer { Interval = 200 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Visible && f.Modal && !seen.Contains(f))
                        {
                            seen.Add(f);
                            // MessageBoxForm is the type name Mono gives the form behind
                            // MessageBox.
                            if (f.GetType().Name == "MessageBoxForm")
                                f.Controls.OfType<Button>().First().PerformClick();
                            else
                                answer(f);
                        }
                };
                t.Start();
                body();
            }
            return seen;
        }

        private static T Find<T>(Control c, string name) where T : Control
        {
            // Searches all nested controls. With no match, the index throws.
            return (T)c.Controls.Find(name, true)[0];
        }

        /// <summary>Opens Principal's form as the suite does, lists the files, runs and waits.</summary>
        private static void RunForm(string mode, params string[] files)
        {
            // The calls mirror the suite: the form is started before and after showing, with the
            // mode's beforeShow in between. Then the files are added and "go" is clicked with
            // message boxes accepted. isLocked is polled for up to 60 seconds while pumping
            // events, and one more pump applies the last status updates.
            PluginConnect plugin = Loader.getButtons().Single(b => b.pluginName == mode).plugin;
            Control form = plugin.getMainForm(null);
            ((FormPlugin)form).startBeforeShow();
            ((Delegates.Proc<string>)plugin.getProperty("beforeShow"))(mode);
            ((FormPlugin)form).startAfterShow();
            ((Principal.PrincipalForm)form).add(files);
            WithDialogs(null, () => Find<Button>(form, "go").PerformClick());
            Delegates.Func<bool> locked = (Delegates.Func<bool>)plugin.getProperty("isLocked");
            for (DateTime end = DateTime.Now.AddSeconds(60); locked() && DateTime.Now < end; )
                Application.DoEvents();
            Application.DoEvents();
            ListView list = Find<ListView>(form, "files");
            // Column 1 holds each file's status, and every file must show the translated
            // "Finished".
            string[] status = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
            // Cleared, so that a later RunForm getting this form again starts with an empty list.
            list.Items.Clear();
            Assert.Equal(files.Select(f => Lang.getString("Finished")).ToArray(), status);
        }

        /// <summary>The options dialog shown (modeless), as the menu opens it.</summary>
        private ConfiguratorPanels Options()
        {
            // Shown modeless so its controls get handles and can be driven directly. The form is
            // recorded so Dispose closes it.
            ConfiguratorPanels cp = Principal.OpenOptions();
            opened.Add(cp);
            cp.Show();
            return cp;
        }

        /// <summary>Clicks a button of the options, on its tab.</summary>
        private static void Click(ConfiguratorPanels cp, string name)
        {
            Button b = Find<Button>(cp, name);
            // PerformClick acts only on a button that can be selected, which one on an unselected
            // tab is not. Each enclosing tab page is brought to front first.
            for (Control c = b; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            b.PerformClick();
        }

        private static void Leave(ConfiguratorPanels cp, string box, string text)
        {
            TextBox tb = Find<TextBox>(cp, box);
            tb.Text = text;
            tb.Modified = true;
            // Focus never moves in the test, so the private handler named after the box (for
            // example tb_policyId_Leave) is invoked directly. The box is marked modified first, as
            // a typed edit would leave it.
            typeof(ConfiguratorPanels).GetMethod(box + "_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cp, new object[] { tb, EventArgs.Empty });
        }

        [Fact]
        public void LoaderFindsTheSignAndTimestampButtons()
        {
            // Both buttons must be backed by a SignPlugin. getAltTitle tells them apart by mode.
            PluginConnect.ButtonInfo[] buttons = Loader.getButtons();
            PluginConnect sign = buttons.Single(b => b.pluginName == "sign").plugin;
            Assert.IsType<SignPlugin>(sign);
            Assert.IsType<SignPlugin>(buttons.Single(b => b.pluginName == "timestamp").plugin);
            Delegates.Func<string, string> alt = (Delegates.Func<string, string>)sign.getProperty("getAltTitle");
            Assert.Equal(new[] { Lang.getString("Sign"), Lang.getString("Timestamp") }, new[] { alt("sign"), alt("timestamp") });
            Assert.IsType<MenuStrip>(sign.getMenu());
        }

        [Fact]
        public void FormSignsAPdfAndAnotherFileWithTheSavedCertificateAndLogsEachRun()
        {
            X509Certificate2 cert = StoreCertificate();
            // The saved certificate is written to the file and read back, so preLoadCert resolves
            // it from the stored serial, subject and key string.
            Principal.firmaConfig.infoCert = new StoreManager.preloadInfo(cert.SerialNumber, cert.SubjectName.Name, cert.GetHashCode().ToString(), cert.GetPublicKeyString(), 0);
            Principal.Save();
            Principal.Load();
            Principal.signConfig.certConfig.mgr = new Utils().preLoadCert(Principal.firmaConfig, null, false);
            string txt = Path.Combine(dir, "a.txt"), pdf = Path.Combine(dir, "b.pdf");
            File.WriteAllText(txt, "to sign");
            using (FileStream fs = new FileStream(pdf, FileMode.Create))
            {
                Document doc = new Document();
                PdfWriter.GetInstance(doc, fs);
                doc.Open();
                doc.Add(new Paragraph("to sign"));
                doc.Close();
            }
            // Logging on writes a header line and then one line per run, whose second field is the
            // quoted input path.
            Principal.signConfig.genericConfig.enableLogFirma = true;
            RunForm("sign", txt);
            RunForm("sign", pdf);
            // Copies of the input may land in the output folder, so .txt is dropped. The text file
            // must yield a .p7b and the PDF a signed .pdf.
            string[] made = Directory.GetFiles(outDir).Select(Path.GetExtension).OrderBy(x => x).ToArray();
            Assert.Equal(new[] { ".p7b", ".pdf" }, made.Where(x => x != ".txt").ToArray());
            Assert.Equal(new[] { txt, pdf }, File.ReadAllLines(Path.Combine(dir, "log.csv")).Skip(1).Select(l => l.Split(';')[1].Trim('"')));
        }

        [Fact]
        public void OptionsEditACopyThatAcceptKeepsAndCancelDrops()
        {
            ConfiguratorPanels cp = Options();
            Button apply = Find<Button>(cp, "applyBut");
            // Apply is off until something changes. After two edits, the saved config still says
            // DEFAULT, which shows that the dialog edits a copy.
            Assert.False(apply.Enabled);
            Find<RadioButton>(cp, "radioModeSimple").Checked = true;
            Find<CheckBox>(cp, "showSign").Checked = true;
            Assert.True(apply.Enabled);
            Assert.Equal(ModoDeSalida.modeExpressionValues.DEFAULT, Principal.signConfig.genericConfig.modoDeSalida.modeExpression);
            // An invalid OID must raise exactly one message box and leave the box empty. The ??
            // covers a null Text.
            List<Form> boxes = WithDialogs(null, () => Leave(cp, "tb_policyId", "not an oid"));
            Assert.Single(boxes);
            Assert.Equal("", Find<TextBox>(cp, "tb_policyId").Text ?? "");
            Click(cp, "aceptaBut");
            Principal.Load();
            Assert.Equal(ModoDeSalida.modeExpressionValues.SIMPLE, Principal.signConfig.genericConfig.modoDeSalida.modeExpression);
            Assert.True(Principal.signConfig.pdfConfig.showStampSign);

            cp = Options();
            // Resetting clears the box in the dialog, but Cancel drops it, so the reloaded setting
            // is still true.
            Click(cp, "resetDefApp");
            Assert.False(Find<CheckBox>(cp, "showSign").Checked);
            Click(cp, "cancelBut");
            Principal.Load();
            Assert.True(Principal.signConfig.pdfConfig.showStampSign);
        }

        [Fact]
        public void CertificateChosenInTheOptionsIsKept()
        {
            X509Certificate2 cert = StoreCertificate();
            ConfiguratorPanels cp = Options();
            // The picker's list is named "certificates" and its button "ok". The row is found by
            // the thumbprint of the certificate in its Tag.
            List<Form> dialogs = WithDialogs(f =>
            {
                ListView list = Find<ListView>(f, "certificates");
                list.Items.Cast<ListViewItem>().Single(i => ((X509Certificate2)i.Tag).Thumbprint == cert.Thumbprint).Selected = true;
                Find<Button>(f, "ok").PerformClick();
            }, () => Click(cp, "confCert"));
            Assert.Equal(cert.SubjectName.Name, Find<TextBox>(cp, "nameCert").Text);
            Click(cp, "aceptaBut");
            Principal.Load();
            Assert.Equal(cert.SubjectName.Name, Principal.firmaConfig.infoCert.sName);
            // The kept certificate must still be found in the store from the saved settings alone.
            Assert.NotNull(new Utils().preLoadCert(Principal.firmaConfig, null, false));
        }

        [Fact]
        public void TsaAddedToTheListTimeStampsAFile()
        {
            using (TsaServer tsa = new TsaServer())
            {
                ConfiguratorPanels cp = Options();
                // button2 opens the TSA editor. The entry is saved and then confirmed before it
                // can be chosen in the combo.
                WithDialogs(f =>
                {
                    Find<TextBox>(f, "tbName").Text = "Local TSA";
                    Find<TextBox>(f, "tbUrl").Text = tsa.Url;
                    Find<Button>(f, "save").PerformClick();
                    Find<Button>(f, "ok").PerformClick();
                }, () => Click(cp, "button2"));
                Find<ComboBox>(cp, "cb_listaServidores").SelectedItem = "Local TSA";
                Click(cp, "aceptaBut");
                Principal.Load();
                Assert.Equal(tsa.Url, Principal.firmaConfig.TSAServers.TsaActive.Url);

                string txt = Path.Combine(dir, "c.txt");
                File.WriteAllText(txt, "to stamp");
                RunForm("timestamp", txt);
                // Exactly one request reached the local server, and the stamp was written as a
                // single .tsr.
                Assert.Equal(1, tsa.Served);
                Assert.Single(Directory.GetFiles(outDir, "*.tsr"));

                cp = Options();
                // Resetting asks for confirmation through a message box. The combo must then list
                // exactly the system TSAs, in order.
                WithDialogs(null, () => Click(cp, "resetDefTS"));
                Assert.Equal(SystemTSA.listaSystemTSA.Select(t => t.Nombre), Find<ComboBox>(cp, "cb_listaServidores").Items.Cast<string>());
            }
        }
    }
}
