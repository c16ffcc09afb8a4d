/*
 * Starts the desktop application inside the test process on its own STA thread, with
 * XDG_CONFIG_HOME pointing at a per-test temp folder, and drives its main window through
 * reflection on private fields and click handlers. Start waits for the main form's handle and Stop
 * closes it and joins the thread; every read or change of UI state is sent to that thread through
 * Invoke. Wait polls for up to about 30 seconds. Shell scripts and a local HTTP listener record
 * what would otherwise reach a browser, updater or web feed, and one test runs the executable in
 * its own process, clicked with xdotool.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Org.Melrotor.MisaTo.ACenter;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.PluginBase;
using Xunit;

namespace Org.Melrotor.MisaTo.Tests
{
    /// <summary>A plugin that Loader finds in the tests' folder.</summary>
    public class SuiteTestPlugin : PluginConnect
    {
        /// <summary>
        /// One 40-pixel-high button for the plugin named "suitetest"; the layout test uses these
        /// heights and the start-plugin test expects its title shown in capitals.
        /// </summary>
        public override ButtonInfo[] getButtons()
        {
            return new[] { new ButtonInfo { button = new Button { Height = 40 }, pluginName = "suitetest", plugin = this } };
        }

        public override Control getMainForm(Form owner)
        {
            return new Panel();
        }

        public override string getTitle()
        {
            return "Suite test";
        }
    }

    /// <summary>The suite (MisaTo) started through Program.Main on its own UI thread, settings in a temp folder.</summary>
    [Collection("Suite")]
    public class SuiteTests : IDisposable
    {
        /// <summary>
        /// Settings written by the suite and by these tests land here because the constructor
        /// points XDG_CONFIG_HOME at it.
        /// </summary>
        private readonly string home = Path.Combine(Path.GetTempPath(), "suite-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved so Dispose can restore it; a null value unsets the variable again.
        /// </summary>
        private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private Thread ui;
        private UICulture culture;

        public SuiteTests()
        {
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
        }

        public void Dispose()
        {
            Stop();
            if (culture != null)
                culture.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            Directory.Delete(home, true);
        }

        /// <summary>
        /// The test thread takes the UI culture too: Invoke runs the delegates in the caller's
        /// execution context, culture included.
        /// </summary>
        private MainSuite Start(string name)
        {
            if (culture != null)
                culture.Dispose();
            culture = new UICulture(name);
            // Cleared so Wait cannot return the form of an earlier run.
            Program.suite = null;
            // The culture is set on the UI thread itself before Main, since each thread has its
            // own culture.
            ui = new Thread(delegate() { Thread.CurrentThread.CurrentUICulture = new CultureInfo(name); Program.Main(); });
            // WinForms needs a single-threaded apartment for its windows and dialogs.
            ui.SetApartmentState(ApartmentState.STA);
            // Background, so a UI thread that never ends does not keep the test process alive.
            ui.IsBackground = true;
            ui.Start();
            // Invoke and BeginInvoke need a window handle, so this waits for the handle as well as
            // the form.
            return (MainSuite)Wait(() => Program.suite != null && Program.suite.IsHandleCreated ? Program.suite : null);
        }

        private void Stop()
        {
            if (ui == null)
                return;
            // A dialog left open by a failed test keeps the suite from closing: the run goes on.
            Program.suite.BeginInvoke((MethodInvoker)delegate { ((Form)Program.suite).Close(); });
            ui.Join(10000);
            ui = null;
        }

        private static T Wait<T>(Func<T> f) where T : class
        {
            // Calls f up to 300 times, sleeping 100 ms after each null result, about 30 seconds in
            // all, then throws.
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
            {
                T r = f();
                if (r != null)
                    return r;
            }
            throw new TimeoutException();
        }

        private static T On<T>(Func<T> f)
        {
            // Runs f on the UI thread and blocks until it returns, casting its boxed result.
            return (T)Program.suite.Invoke(f);
        }

        private static T Get<T>(object o, string field)
        {
            // Reads a private instance field by name; a renamed field makes GetField return null
            // and the call throw.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Clicks one of MainSuite's handlers; a dialog it opens is returned, open.</summary>
        private static Form Click(MainSuite suite, string handler, bool dialog)
        {
            // Handlers get a null sender and empty args; BeginInvoke keeps a modal dialog from
            // blocking the test thread.
            suite.BeginInvoke((MethodInvoker)delegate { suite.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(suite, new object[] { null, EventArgs.Empty }); });
            // The dialog is taken as the first open form besides the suite whose type is in the
            // suite's namespace.
            return dialog ? Wait(() => On(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != suite && f.GetType().Namespace == typeof(MainSuite).Namespace))) : null;
        }

        private static void Close(Form dialog, string button)
        {
            // Find searches nested controls too, and Single fails unless exactly one button has
            // that name.
            dialog.Invoke((MethodInvoker)delegate { ((Button)dialog.Controls.Find(button, true).Single()).PerformClick(); });
            Wait(() => dialog.Visible ? null : "");
        }

        private static string Script(string path, string record)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The script writes its own path followed by its arguments into the record file,
            // replacing any earlier content.
            File.WriteAllText(path, "#!/bin/sh\necho \"$0 $@\" > '" + record + "'\n");
            Process.Start("chmod", "+x '" + path + "'").WaitForExit();
            return path;
        }

        /// <summary>An RSS stand-in on 127.0.0.1 that serves rss for every request.</summary>
        private static HttpListener Feed(string rss, out string url)
        {
            url = "http://127.0.0.1:" + LocalPorts.Free() + "/rss.xml";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url.Substring(0, url.LastIndexOf('/') + 1));
            listener.Start();
            new Thread(delegate()
            {
                try
                {
                    // Every request gets the same body; the loop ends when GetContext throws after
                    // the listener is disposed.
                    while (true)
                    {
                        HttpListenerContext c = listener.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes(rss);
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        [Fact]
        public void StartsOnTheControlPanelInTheUILanguage()
        {
            // Each entry is a culture, its expected plugin title and its group box caption; the
            // suite is started and stopped once per culture.
            foreach (string[] c in new[] { new[] { "es-ES", "PANEL DE CONTROL", "¿Qué desea hacer?" }, new[] { "en-US", "CONTROL PANEL", "What do you want to do?" } })
            {
                MainSuite suite = Start(c[0]);
                Assert.Equal(new[] { c[1], c[2] }, On(() => new[] { Get<Label>(suite, "labelNamePlugin").Text, Get<GroupBox>(suite, "groupBox1").Text }));
                // The control panel must be the first control of the work panel.
                Assert.Same(Get<Panel>(suite, "panelControl"), On(() => Get<Panel>(suite, "panelWork").Controls[0]));
                Stop();
            }
        }

        [Fact]
        public void GlobalOptionsAreSavedOnOkKeptAfterARestartAndCancelChangesNothing()
        {
            string log = Path.Combine(home, "suite.log");
            const string hsm = "/usr/lib/softhsm/libsofthsm2.so";
            MainSuite suite = Start("en-US");
            // Sets a log path, enables logging and PKCS#11 and adds the softhsm module before
            // pressing OK.
            Form options = Click(suite, "pictureBox4_Click", true);
            options.Invoke((MethodInvoker)delegate
            {
                options.Controls.Find("textLog", true)[0].Text = log;
                ((CheckBox)options.Controls.Find("checkLog", true)[0]).Checked = true;
                ((CheckBox)options.Controls.Find("checkP11", true)[0]).Checked = true;
                options.Controls.Find("textLibName", true)[0].Text = "SoftHSM";
                options.Controls.Find("textLibPath", true)[0].Text = hsm;
                ((Button)options.Controls.Find("buttonAdd", true)[0]).PerformClick();
            });
            Close(options, "buttonOK");
            // After OK the path must reach the settings and the log, logging must be active and
            // the module loaded.
            Assert.Equal(new object[] { log, log, true, true }, On(() => new object[] { Program.settings.gconfig.PathLOG, LogReg.path, LogReg.active, Program.pkcs11Control.operations.IsModuleLoaded(hsm) }));
            options = Click(suite, "pictureBox4_Click", true);
            options.Invoke((MethodInvoker)delegate { options.Controls.Find("textLog", true)[0].Text = "other.log"; });
            // Cancel must leave the saved path as it was.
            Close(options, "buttonCancel");
            Assert.Equal(log, On(() => Program.settings.gconfig.PathLOG));
            Stop();
            // A restart reads the saved settings from the temp config home, so path, module and
            // loaded state must survive it.
            Start("en-US");
            Assert.Equal(new object[] { log, hsm, true }, On(() => new object[] { Program.settings.gconfig.PathLOG, Program.settings.gconfig.libreriasP11.Single().Ruta, Program.pkcs11Control.operations.IsModuleLoaded(hsm) }));
        }

        [Fact]
        public void NewsFillFromTheFeedOrShowTheOneFallbackLink()
        {
            string url;
            using (HttpListener feed = Feed("<rss version=\"2.0\"><channel><title>MisaTo</title><item><title>First</title><link>http://news.test/1</link></item><item><title>Second</title><link>http://news.test/2</link></item></channel></rss>", out url))
            {
                Settings settings = new Settings();
                settings.feeds["xmlRSS"] = url;
                // Saved before Start, so the suite starts with this feed URL.
                settings.Save();
                MainSuite suite = Start("en-US");
                Assert.Equal(new[] { "First", "Second" }, News(suite));
                // A free port with nothing listening makes the feed fail; startNews must run on
                // the UI thread, and 0 is returned only because On needs a result.
                On(() => { Program.settings.feeds["xmlRSS"] = "http://127.0.0.1:" + LocalPorts.Free() + "/rss.xml"; suite.startNews(); return 0; });
                Assert.Equal(new[] { "Check the news for MisaTo app in the web" }, News(suite));
            }
        }

        private static string[] News(MainSuite suite)
        {
            return Wait(() => On(() =>
            {
                Control.ControlCollection rows = Get<TableLayoutPanel>(suite, "tableNews").Controls;
                // Null until rows exist and the wait picture is hidden; each row holds exactly one
                // link label.
                return rows.Count == 0 || Get<PictureBox>(suite, "newsWait").Visible ? null : rows.Cast<Control>().Select(r => r.Controls.OfType<LinkLabel>().Single().Text).ToArray();
            }));
        }

        [Fact]
        public void LicenseSupportAndAboutOpenAndClose()
        {
            MainSuite suite = Start("es-ES");
            // Each entry is a click handler and the Spanish caption its dialog must show; the
            // accept button closes it.
            foreach (string[] d in new[] { new[] { "pictureBox5_Click", "Licencia de Uso" }, new[] { "pictureBox7_Click", "Soporte técnico" }, new[] { "labelAcercade_Click", "Acerca de MisaTo" } })
            {
                Form dialog = Click(suite, d[0], true);
                Assert.Equal(d[1], (string)dialog.Invoke((Func<string>)(() => dialog.Text)));
                dialog.Invoke((MethodInvoker)delegate { ((Button)dialog.AcceptButton).PerformClick(); });
                Wait(() => dialog.Visible ? null : "");
            }
        }

        [Fact]
        public void UpdateStartsTheUpdaterWithLanguageChannelCodeAndProxy()
        {
            string args = Path.Combine(home, "args.txt");
            // The private static updater path is swapped for a recording script and restored in
            // finally, so other tests see the original.
            FieldInfo updater = typeof(Updater).GetField("updaterPath", BindingFlags.NonPublic | BindingFlags.Static);
            object real = updater.GetValue(null);
            updater.SetValue(null, Script(Path.Combine(home, "Actualizador.exe"), args));
            try
            {
                MainSuite suite = Start("es-ES");
                Click(suite, "pictureBox8_Click", false);
                // The recorded line is the script path followed by the arguments the suite passed.
                Assert.Equal(Path.Combine(home, "Actualizador.exe") + " -lang=es -channel=suite -code=00000000-0000-0000-0000-000000000000 -proxy=" + Connection.defaultConnectionConfig.SerializeAsString(),
                    Wait(() => File.Exists(args) ? File.ReadAllText(args).Trim() : null));
            }
            finally
            {
                updater.SetValue(null, real);
            }
        }

        /// <summary>
        /// Out of process, because the manual is looked for beside the executable: the suite is run
        /// from the tests' folder and "User Manual" clicked with xdotool. With no desktop running,
        /// xdg-open hands the shipped PDF to $BROWSER, a script that records it.
        /// </summary>
        [Fact]
        public void ManualLinkOpensTheManualOfTheUILanguage()
        {
            string opened = Path.Combine(home, "opened.txt");
            // Run from the test binaries' folder so the manual is found beside the executable,
            // with a Spanish locale.
            ProcessStartInfo start = new ProcessStartInfo("mono", "MisaTo.exe") { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false };
            start.EnvironmentVariables["LANG"] = "es_ES.UTF-8";
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = home;
            start.EnvironmentVariables["BROWSER"] = Script(Path.Combine(home, "browser"), opened);
            Process suite = Process.Start(start);
            try
            {
                string manual = Wait(() =>
                {
                    // Searches for the window by exact title, moves to a fixed position in it and
                    // clicks, repeating on each poll until the browser script has written its
                    // record.
                    Process.Start("xdotool", "search --name ^MisaTo$ mousemove --window %1 290 452 click 1 sleep 1").WaitForExit();
                    return File.Exists(opened) ? File.ReadAllText(opened).Trim() : null;
                });
                Assert.EndsWith("DOC/Manual_MisaTo_V_1_0_0_es_firmado_por_MELROTOR_SYSTEMS.pdf", manual);
                // The record is "script-path file"; the text after the first space is the opened
                // file, which must be a PDF.
                Assert.StartsWith("%PDF", File.ReadAllText(manual.Substring(manual.IndexOf(' ') + 1)));
            }
            finally
            {
                // Killed in finally so a failed assertion leaves no process running.
                suite.Kill();
            }
        }

        [Fact]
        public void SubscribeOpensThePageOfTheUILanguageAndTheSuiteStaysOpen()
        {
            string opened = Path.Combine(home, "opened.txt");
            string browser = Script(Path.Combine(home, "browser"), opened);
            // Set in the test process, which the in-process suite shares; unset again in finally.
            Environment.SetEnvironmentVariable("BROWSER", browser);
            try
            {
                MainSuite suite = Start("en-US");
                Click(suite, "label2_Click", false);
                Assert.Equal(browser + " http://www.en.vendor.example/products/signsuite/news/subscribe/", Wait(() => File.Exists(opened) ? File.ReadAllText(opened).Trim() : null));
                // Opening the page must not close or hide the suite.
                Assert.True(On(() => suite.Visible));
            }
            finally
            {
                Environment.SetEnvironmentVariable("BROWSER", null);
            }
        }

        [Fact]
        public void LoaderButtonsAreStackedInTheButtonPanelAndTheStartPluginOpens()
        {
            Settings settings = new Settings();
            // Names the test plugin as the one to open at start, saved before Start reads it.
            settings.gconfig.startAppSt = "suitetest";
            settings.Save();
            MainSuite suite = Start("en-US");
            Control[] buttons = On(() => Get<Panel>(suite, "panelButtons").Controls.Cast<Control>().ToArray());
            // The plugin names behind the buttons, taken from the private button map, must match
            // the loaded plugins.
            Assert.Equal(Program.plugins.Keys.OrderBy(k => k), On(() => buttons.Select(b => Get<System.Collections.IDictionary>(suite, "buttonRel")[b]).Cast<PluginConnect.ButtonInfo>().Select(i => i.pluginName).OrderBy(k => k)));
            // Each button sits 10 pixels below the previous one, the first at 10: heights 40 and
            // 40 give tops 10 and 60.
            Assert.Equal(buttons.Select((b, i) => 10 + buttons.Take(i).Sum(p => p.Height + 10)), buttons.Select(b => b.Top));
            Assert.Equal("SUITE TEST", On(() => Get<Label>(suite, "labelNamePlugin").Text));
        }
    }
}
