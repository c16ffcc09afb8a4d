/*
 * Holds the plugin's state in static fields shared by the embedded main form, its menu, the
 * options dialog and the signing run. getForm builds the form on first use, loading the settings
 * first if needed. Load reads a "Firma" XML file whose first child is the SignConfig and second
 * the FirmaConfiguration, the order Save writes them in. OpenOptions lets the panels edit clones
 * and copies them back on Apply or Accept. Run snapshots the file list and a clone of the
 * settings, then signs or time-stamps each path on a background thread, posting each status back
 * to the form through BeginInvoke. isLocked keeps the file list unchanged while that thread runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Org.Melrotor.MisaTo.API_Firma;
using Org.Melrotor.MisaTo.API_Firma.Crypto;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Org.Melrotor.MisaTo.PKCS11_proxy;
using Org.Melrotor.MisaTo.PluginBase;

namespace Org.Melrotor.MisaTo.Firma
{
    /// <summary>
    /// The sign and time-stamp plugin's state and main form: the files to process, signing or
    /// time-stamping them with Sign.DoSign in a worker thread, and the options dialog over
    /// ConfiguratorPanels. The settings (SignConfig and FirmaConfiguration) are saved with
    /// CustomSerializable in configFile.
    /// </summary>
    public static class Principal
    {
        public static PKCS11Control pkcs11Control;
        public static GlobalCertStores globalCertStores;
        /// <summary>
        /// Set by Load, which getForm calls while this is still null.
        /// </summary>
        public static SignConfig signConfig;
        public static FirmaConfiguration firmaConfig;
        /// <summary>
        /// Resolves to MisaTo\Firma.xml under the user's application data folder.
        /// </summary>
        public static string configFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MisaTo"), "Firma.xml");

        private static PrincipalForm form;
        private static MenuStrip menu;
        /// <summary>
        /// Set by setMode and read by Run and by the form's constructor for the button text.
        /// </summary>
        private static OperationType mode = OperationType.Signature;
        private static Thread worker;
        /// <summary>One Sign for every run: its log stays open on one stream.</summary>
        private static Sign sign = new Sign();

        /// <summary>True while files are being signed or time-stamped.</summary>
        public static bool isLocked()
        {
            // worker is the last thread started. IsAlive turns false once its loop ends, so a
            // finished run unlocks with no reset.
            return worker != null && worker.IsAlive;
        }

        /// <summary>"timestamp" time-stamps the files, any other name signs them.</summary>
        public static void setMode(string pluginName)
        {
            mode = pluginName == "timestamp" ? OperationType.TimeStamp : OperationType.Signature;
            // Calling getForm here can trigger Load and the form's construction.
            getForm().go.Text = getTitle(pluginName);
        }

        public static string getTitle(string pluginName)
        {
            return Lang.getString(pluginName == "timestamp" ? "Timestamp" : "Sign");
        }

        public static PrincipalForm getForm()
        {
            if (form == null)
            {
                // The settings are loaded before the form exists so that startAfterShow and Run
                // find signConfig and firmaConfig set.
                if (signConfig == null)
                    Load();
                form = new PrincipalForm();
            }
            return form;
        }

        public static MenuStrip getMenu()
        {
            if (menu == null)
            {
                menu = new MenuStrip();
                ToolStripMenuItem files = new ToolStripMenuItem(Lang.getString("Files"));
                files.DropDownItems.Add(Lang.getString("Add files..."), null, delegate { getForm().addFiles(); });
                // Clearing is skipped during a run, in line with add, which also refuses changes
                // then.
                files.DropDownItems.Add(Lang.getString("Remove all"), null, delegate { if (!isLocked()) getForm().files.Items.Clear(); });
                ToolStripMenuItem options = new ToolStripMenuItem(Lang.getString("Options"));
                options.DropDownItems.Add(Lang.getString("Sign options..."), null, delegate { ShowOptions(); });
                menu.Items.Add(files);
                menu.Items.Add(options);
            }
            return menu;
        }

        private static List<Assembly> assemblies()
        {
            // A new list is built on each call and passed to Unserialize with each node.
            return new List<Assembly> { typeof(SignConfig).Assembly, typeof(FirmaConfiguration).Assembly, typeof(ManageCert).Assembly, typeof(CustomSerializable).Assembly };
        }

        /// <summary>
        /// Reads the saved settings; a missing or unreadable file gives the defaults. Runs the TSA
        /// migration once.
        /// </summary>
        public static void Load()
        {
            // Both fields are reset first. A failed read, or a node that is not of the expected
            // type (the as casts give null), then falls to the defaults below.
            signConfig = null;
            firmaConfig = null;
            if (File.Exists(configFile))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(configFile);
                    signConfig = CustomSerializable.Unserialize(doc.DocumentElement.ChildNodes[0], assemblies()) as SignConfig;
                    firmaConfig = CustomSerializable.Unserialize(doc.DocumentElement.ChildNodes[1], assemblies()) as FirmaConfiguration;
                }
                catch (Exception e)
                {
                    PluginConnect.Log(e);
                }
            }
            if (signConfig == null)
                signConfig = SignConfig.getDefaultInstance();
            if (firmaConfig == null)
            {
                firmaConfig = FirmaConfiguration.getDefaultInstance();
                // With no usable file, infoCert stays null instead of taking the empty preloadInfo
                // that the reset defaults carry.
                firmaConfig.infoCert = null;
            }
            // These steps run on every Load, whether the settings came from the file or the
            // defaults.
            signConfig.LogReg = new API_Firma.LogReg(PluginConnect.Log);
            // The delegate reads firmaConfig when called, so after OpenOptions replaces
            // firmaConfig the new timeCache applies with no new setTimeCache call.
            CertificateInfo.setTimeCache(delegate { return firmaConfig.timeCache; });
            if (Properties.Settings.Default.migrateTSA)
                MigrateTimeStamp();
        }

        public static void Save()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode root = doc.AppendChild(doc.CreateElement("Firma"));
                // The two settings go under the root in the order Load reads them back: SignConfig
                // first, FirmaConfiguration second.
                root.AppendChild((XmlNode)CustomSerializable.Serialize(signConfig, doc));
                root.AppendChild((XmlNode)CustomSerializable.Serialize(firmaConfig, doc));
                // Creates the MisaTo folder if it is absent and does nothing if it exists.
                Directory.CreateDirectory(Path.GetDirectoryName(configFile));
                doc.Save(configFile);
            }
            catch (Exception e)
            {
                PluginConnect.Log(e);
                MessageBox.Show(Lang.getString("The configuration could not be saved") + ": " + e.Message);
            }
        }

        /// <summary>
        /// Earlier settings kept one TSA in timeStampConfig.server: it joins the TSA list as the
        /// active server (unless a server of that name is there already). Runs while migrateTSA is
        /// set, then clears it.
        /// </summary>
        public static void MigrateTimeStamp()
        {
            TSAServerData old = signConfig.timeStampConfig.server;
            // Only a user server with both a name and a URL is moved; system entries are skipped.
            if (old != null && !Utils.isEmpty(old.Nombre) && !Utils.isEmpty(old.Url) && !old.DeSistema)
            {
                Dictionary<string, TSAServerData> l = firmaConfig.TSAServers.getListaServidores();
                if (!l.ContainsKey(old.Nombre))
                {
                    // The group is rebuilt from a new dictionary holding the old entries plus the
                    // migrated one, which becomes the active server and is saved at once.
                    l = new Dictionary<string, TSAServerData>(l);
                    l.Add(old.Nombre, old.Clone());
                    firmaConfig.TSAServers = new TSAServerData.GrupoServidores(l);
                    firmaConfig.TSAServers.setStablishedTSA(l[old.Nombre]);
                    Save();
                }
            }
            // The flag is cleared whether or not anything was moved. If saving the flag fails, the
            // error is only logged, and the in-memory value is already false.
            Properties.Settings.Default.migrateTSA = false;
            try
            {
                Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                PluginConnect.Log(e);
            }
        }

        /// <summary>
        /// The options dialog: ConfiguratorPanels edits copies of the settings; Apply and Accept
        /// keep and save them, Cancel drops them.
        /// </summary>
        public static void ShowOptions()
        {
            using (ConfiguratorPanels cp = OpenOptions())
            {
                // The dialog is owned by the embedded form's top-level control and disposed once
                // it closes.
                cp.ShowDialog(getForm().TopLevelControl);
            }
        }

        public static ConfiguratorPanels OpenOptions()
        {
            PrincipalForm owner = getForm();
            // The panels edit only these clones. The live settings change only inside keep.
            SignConfig sc = signConfig.Clone();
            FirmaConfiguration fc = firmaConfig.Clone();
            // Declared before the constructor so that the change callback can capture it. The
            // callback uses it only after the Controls lookup below has assigned it.
            Button apply = null;
            ConfiguratorPanels cp = new ConfiguratorPanels(owner, sc, fc, delegate { apply.Enabled = true; }, SignConfig.getDefaultInstance(), FirmaConfiguration.getDefaultInstance());
            apply = (Button)cp.Controls["applyBut"];
            EventHandler keep = delegate
            {
                // The values are cloned again, so edits made after Apply in the still-open dialog
                // do not reach the live settings.
                signConfig = sc.Clone();
                firmaConfig = fc.Clone();
                Save();
                apply.Enabled = false;
            };
            apply.Click += keep;
            // Accept applies and then closes through DialogResult. Cancel only closes, so changes
            // that were not applied are dropped.
            cp.Controls["aceptaBut"].Click += delegate(object s, EventArgs e)
            {
                keep(s, e);
                cp.DialogResult = DialogResult.OK;
            };
            cp.Controls["cancelBut"].Click += delegate { cp.DialogResult = DialogResult.Cancel; };
            // Each initializer is called once, in the listed order, on the same dialog.
            foreach (Action<object> init in new Action<object>[] {
                ConfiguratorPanels.initSelCert, ConfiguratorPanels.initShowSelCert, ConfiguratorPanels.initResCert,
                ConfiguratorPanels.initFormFirma, ConfiguratorPanels.initPrefFirma, ConfiguratorPanels.initPolicFirma,
                ConfiguratorPanels.initAdvFirma, ConfiguratorPanels.initServSello, ConfiguratorPanels.initDirOut,
                ConfiguratorPanels.initTextPdf, ConfiguratorPanels.initWidgPdf, ConfiguratorPanels.initAdvPDF,
                ConfiguratorPanels.initModeOut, ConfiguratorPanels.initRegAdv, ConfiguratorPanels.initOtherAdv })
                init(cp);
            cp.Shown += delegate { ConfiguratorPanels.initShowSelCertAfter(cp); };
            // The button is disabled after all initializers have run, so it starts off even if one
            // of them fired the change callback.
            apply.Enabled = false;
            return cp;
        }

        /// <summary>
        /// Signs or time-stamps every listed file with a copy of the settings, in a worker
        /// thread; each file's row shows the status SignConfig reports.
        /// </summary>
        public static void Run()
        {
            if (isLocked())
                return;
            // The paths are copied on the UI thread, so the worker never reads the ListView.
            List<string> paths = new List<string>();
            foreach (ListViewItem item in getForm().files.Items)
                paths.Add(item.Text);
            if (paths.Count == 0)
                return;
            // The run uses its own clone, so options changed while it is running do not affect it.
            SignConfig sc = signConfig.Clone();
            sc.type = mode;
            // Time-stamping needs no certificate; only signing stops here with a warning.
            if (mode == OperationType.Signature && sc.certConfig.mgr == null)
            {
                MessageBox.Show(Lang.getString("You will need a certificate to perform digital signature"), Lang.getString("Certificate selection warning"), MessageBoxButtons.OK);
                return;
            }
            sc.usePDFIfAvailable = mode == OperationType.Signature ? firmaConfig.usePDF_Sign_ByDefault : firmaConfig.usePDF_TS_ByDefault;
            sc.try_XMLFacturaE = firmaConfig.useFacturaE_Sign_XML;
            // The TSA list's active server replaces the server held in the cloned timeStampConfig.
            sc.timeStampConfig.server = firmaConfig.TSAServers.TsaActive;
            sc.notifyStatus = delegate(string path, status st, string detail)
            {
                // This is called from the worker. BeginInvoke queues setStatus on the UI thread
                // without waiting; form was created by the getForm call above.
                if (form.InvokeRequired)
                    form.BeginInvoke(new MethodInvoker(delegate { form.setStatus(path, st, detail); }));
                else
                    form.setStatus(path, st, detail);
            };
            // The one shared Sign is given the PKCS#11 control on the UI thread before the worker
            // starts.
            sign.SetOperations(pkcs11Control);
            worker = new Thread(delegate()
            {
                foreach (string path in paths)
                {
                    try
                    {
                        // An exception on one file is logged and marks that row as ERROR, and the
                        // loop goes on with the next path.
                        sc.change_status(path, status.START);
                        sign.DoSign(sc, new DataToSign(path));
                    }
                    catch (Exception e)
                    {
                        PluginConnect.Log(e);
                        sc.change_status(path, status.ERROR, e.Message);
                    }
                }
            });
            // A background thread does not keep the process alive when the application exits.
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>The plugin's main form: the file list and its action button.</summary>
        public class PrincipalForm : FormPlugin
        {
            internal ListView files = new ListView();
            internal Button go = new Button();
            private bool started;

            internal PrincipalForm()
            {
                // Not a top-level window and borderless, so the form can be placed inside a host
                // container.
                TopLevel = false;
                FormBorderStyle = FormBorderStyle.None;
                files.Name = "files";
                files.View = View.Details;
                files.FullRowSelect = true;
                files.Dock = DockStyle.Fill;
                files.Columns.Add(Lang.getString("File"), 380);
                files.Columns.Add(Lang.getString("Status"), 260);
                files.AllowDrop = true;
                // A drop is accepted only when it carries a list of files.
                files.DragEnter += delegate(object s, DragEventArgs e) { e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None; };
                files.DragDrop += delegate(object s, DragEventArgs e) { add((string[])e.Data.GetData(DataFormats.FileDrop)); };
                Panel bottom = new Panel();
                bottom.Dock = DockStyle.Bottom;
                bottom.Height = 40;
                Button addButton = new Button();
                addButton.Name = "add";
                addButton.Text = Lang.getString("Add files...");
                addButton.SetBounds(8, 6, 140, 28);
                addButton.Click += delegate { addFiles(); };
                go.Name = "go";
                go.SetBounds(160, 6, 140, 28);
                go.Click += delegate { Run(); };
                bottom.Controls.Add(addButton);
                bottom.Controls.Add(go);
                Controls.Add(files);
                Controls.Add(bottom);
                // Uses the mode from any earlier setMode call, otherwise Signature.
                go.Text = getTitle(mode == OperationType.TimeStamp ? "timestamp" : "sign");
            }

            /// <summary>
            /// The first time the form is shown, the saved certificate is loaded (checked online
            /// when checkOnStart is set).
            /// </summary>
            public override void startAfterShow()
            {
                // Visible is set on every call, but the certificate is loaded only the first time.
                Visible = true;
                if (started)
                    return;
                started = true;
                // The loaded manager is stored in the live signConfig, which Run checks before
                // signing.
                signConfig.certConfig.mgr = new Utils().preLoadCert(firmaConfig, this, firmaConfig.checkOnStart);
            }

            internal void addFiles()
            {
                using (OpenFileDialog d = new OpenFileDialog())
                {
                    d.Multiselect = true;
                    if (d.ShowDialog() == DialogResult.OK)
                        add(d.FileNames);
                }
            }

            public void add(string[] paths)
            {
                if (isLocked())
                    return;
                foreach (string p in paths)
                    if (File.Exists(p) && files.Items.IndexOfKey(p) < 0)
                        files.Items.Add(p, p, -1).SubItems.Add("");
            }

            internal void setStatus(string path, status st, string detail)
            {
                // A path that is no longer listed, for example after Remove all, is ignored.
                int i = path == null ? -1 : files.Items.IndexOfKey(path);
                if (i < 0)
                    return;
                // Indexed by the status value as an integer, so this array must follow the enum's
                // order.
                string[] names = { "Waiting", "Processing", "Signing", "Finished", "Error" };
                string text = Lang.getString(names[(int)st]);
                if (!Utils.isEmpty(detail))
                    text += ": " + detail;
                files.Items[i].SubItems[1].Text = text;
            }
        }
    }
}
