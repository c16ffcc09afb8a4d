/*
 * Hosts the plugin workspace and the built-in control panel. The caller runs initialize, setup,
 * startNews and startDefaultPlugin in that order. setupPluginButtons fills two lookups, one keyed
 * by button and one by plugin name, that every later plugin launch reads. startPlugin asks a
 * plugin for its main control and menu, and ChangeChilds swaps them into panelWork and panelMenu.
 * The control panel's own links reverse that swap or open modal dialogs for license, support,
 * options, about and updates.
 */
using Org.Melrotor.MisaTo.ACenter;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;
using Org.Melrotor.MisaTo.MelrotorCrypto.Graphic;
using Org.Melrotor.MisaTo.PluginBase;
using Delegates = Org.Melrotor.MisaTo.PluginBase.Delegates;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.ACenter
{
	public partial class MainSuite : Form
	{
		/// <summary>
		/// Latch for the button1_* hover handlers. Once button1_Click sets it, nothing here clears
		/// it, so the hover images stop changing from then on.
		/// </summary>
		private bool isFirmaOnWork;
		/// <summary>
		/// Maps each plugin button to its info so button_Click can find which plugin to start. It
		/// is filled only by setupPluginButtons.
		/// </summary>
		private Dictionary<ButtonBase, PluginConnect.ButtonInfo> buttonRel = new Dictionary<ButtonBase, PluginConnect.ButtonInfo>();
		/// <summary>
		/// Maps plugin names such as "sign", "verify" and "timestamp" to their info. Name lookups
		/// in startDefaultPlugin, setupPlugin and refreshLabel find nothing until
		/// setupPluginButtons has run.
		/// </summary>
		private Dictionary<string, PluginConnect.ButtonInfo> pluginByName = new Dictionary<string, PluginConnect.ButtonInfo>();
		private bool pufo_temporal = true;

		public MainSuite()
		{
			InitializeComponent();
		}

		//0
		public void initialize()
		{
			Lang.changeFormLang(this);
			// Runs after the language change because translated texts alter the widths of the
			// auto-sized footer labels that setupBottomLabels packs.
			setupBottomLabels();
		}

        public void setupBottomLabels()
        {
            // Packs the footer links left to right with a 3 px gap. Using the designer widths:
            // Support at x=5 (width 58), then the separator at 5+58+3=66 (width 12), then Update
            // at 66+12+3=81. The real widths come from the translated texts.
            int x = 5;
            int y = 618;

            labelSoportePie.Location = new Point(x, y);
            x = x + labelSoportePie.Width + 3;

            this.separator1.Location = new Point(x, y);
            x = x + separator1.Width + 3;

            labelActualizaPie.Location = new Point(x, y);
            x = x + labelActualizaPie.Width + 3;

            this.separator2.Location = new Point(x, y);
            x = x + separator2.Width + 3;

            labelLicensePie.Location = new Point(x, y);

            x = x + labelLicensePie.Width + 3;

            this.separator3.Location = new Point(x, y);
            x = x + separator3.Width + 3;            

            labelAcercade.Location = new Point(x, y);

            MelrotorCrypto.Utils.adjustFontLabel(this.labelNamePlugin);


        }

        //0.1
        public void setup()
        {
            setupPluginButtons();
        }
        //0.2
        public void startNews()
        {
            fillNews();
            fillCustom();
        }
        //0.3
        public void startDefaultPlugin()
        {
            // Nothing starts if no start app is configured or the name matches no loaded plugin.
            string preloadApp = Program.settings.gconfig.startAppSt;
            if (preloadApp != null && pluginByName.ContainsKey(preloadApp))
            {
                PluginBase.PluginConnect plugin = pluginByName[preloadApp].plugin;
                startPlugin(plugin, preloadApp);
            }
        }





        private void setupPluginButtons()
        {
            // Both maps are cleared first so a repeat call does not fail. Dictionary.Add throws on
            // a duplicate key.
            buttonRel.Clear();
            pluginByName.Clear();
            PluginBase.PluginConnect.ButtonInfo[] buttons = PluginBase.Loader.getButtons();
            if (buttons.Length == 0)
            {
                // With no plugins, panelButtons stays empty and every name lookup misses.
                return;
            }
            // Buttons are stacked down the panel with a 10 px gap. A first button 40 px high sits
            // at y=10, and the next one at y=60.
            int yButton = 10;
            panelButtons.SuspendLayout();
            for (int i = 0; i < buttons.Length; i++)
            {
                ButtonBase button = buttons[i].button;


                // Two plugins with the same pluginName would make Add throw ArgumentException and
                // stop the loop.
                pluginByName.Add(buttons[i].pluginName, buttons[i]);
                button.Location = new Point(1, yButton);
                yButton += button.Size.Height + 10;
                panelButtons.Controls.Add(button);
                if (button != null)
                {
                    button.Parent = panelButtons;
                    button.Click += button_Click;
                    buttonRel.Add(button, buttons[i]);
                }
            }
            panelButtons.ResumeLayout();
        }

        /// <summary>
        /// Climbs the parent chain from c and returns the first Form found, or null if the chain
        /// ends without one. A control that is itself a Form is returned unchanged.
        /// </summary>
        private Control getWindow(Control c)
		{
			while (true)
			{
				if (c is Form)
				{
					break;
				}
				c = c.Parent;
				if (c == null)
				{
					break;
				}
			}
			return c;
		}

		private void button_Click(object sender, EventArgs e)
		{
			ButtonBase buttonBase = (ButtonBase)sender;
			PluginBase.PluginConnect plugin = buttonRel[buttonBase].plugin;
			startPlugin(plugin, buttonRel[buttonBase].pluginName);
		}

		private void startPlugin(PluginBase.PluginConnect plugin, string pluginName)
		{
			// A plugin may expose an "isLocked" check. When it returns true, the launch is dropped
			// and the workspace, menu and title stay as they were.
			Delegates.Func<bool> func = (Delegates.Func<bool>)plugin.getProperty("isLocked");
			if (func != null && func())
			{
				return;
			}
			// Steps run in a fixed order: startBeforeShow, then the plugin's "beforeShow" callback
			// with the name, then the swap into panelWork, then startAfterShow once the control is
			// shown. These hooks only run when the control's top window is a FormPlugin.
			Control mainForm = plugin.getMainForm(this);
			if (mainForm != null)
			{
				FormPlugin formPlugin = null;
				Control window = getWindow(mainForm);
				if (window is FormPlugin)
				{
					formPlugin = (FormPlugin)window;
				}
				if (formPlugin != null)
				{
					formPlugin.startBeforeShow();
				}
				Delegates.Proc<string> proc = (Delegates.Proc<string>)plugin.getProperty("beforeShow");
				if (proc != null)
				{
					proc(pluginName);
				}
				ChangeChilds(panelWork, mainForm);
				if (formPlugin != null)
				{
					formPlugin.startAfterShow();
				}
			}
			// The menu and title are updated even when getMainForm returns null. A MenuStrip is
			// restyled to a white professional look before it is hosted.
			Control menu = plugin.getMenu();
			if (menu is MenuStrip)
			{
				MenuStrip menuStrip = (MenuStrip)menu;
				menuStrip.RenderMode = ToolStripRenderMode.Professional;
				menuStrip.BackColor = Color.White;
				menuStrip.ForeColor = Color.Black;
			}
			if (menu != null)
			{
				ChangeChilds(panelMenu, menu);
			}
			// An optional "getAltTitle" callback lets one plugin give a title per launch name.
			// Without it, getTitle is used. An empty title leaves the previous header text in
			// place.
			Delegates.Func<string, string> func2 = (Delegates.Func<string, string>)plugin.getProperty("getAltTitle");
			string text;
			if (func2 != null)
			{
				text = func2(pluginName);
			}
			else
			{
				text = plugin.getTitle();
			}
			if (!Utils.isEmpty(text))
			{
				this.labelNamePlugin.Text = text.ToUpperInvariant();
			}
        }

		/// <summary>
		/// Earlier children are detached, not disposed, so a panel such as panelControl can be
		/// shown again later. The new child is docked to fill the container.
		/// </summary>
		private void ChangeChilds(Panel container, Control newChild)
		{
			container.SuspendLayout();
			foreach (Control control in container.Controls)
			{
				control.Parent = null;
			}
			container.Controls.Clear();
			newChild.Parent = container;
			newChild.Dock = DockStyle.Fill;
			container.ResumeLayout();
			container.Refresh();
		}

		private void fillCustom()
		{
			// The custom panel only appears when a theme is active and its URL's host matches the
			// expected host. Any other host, or a URL that Uri cannot parse, hides
			// panelInfoPersonal instead.
			if (Program.themeActive)
			{
				try
				{
					Uri uri = new Uri(Program.themeUrl);
					if (uri.Host.Equals("www.vendor.example"))
					{
						PanelPersonalizado child = new PanelPersonalizado(Program.pluginThemeDefNews, Program.themeUrl, Program.themeImage);
						ChangeChilds(panelInfoPersonal, child);
                    }
					else
					{
						panelInfoPersonal.Visible = false;
					}
				}
				catch (Exception)
				{
					panelInfoPersonal.Visible = false;
				}
				return;
			}
			panelInfoPersonal.Visible = false;
		}

		private void fillNews()
		{
			// Old items are cleared and the loading image is shown until the second delegate hides
			// it.
			tableNews.Controls.Clear();
			newsWait.Visible = true;
			DatosNoticias newsGlobal = null;
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			// Fallback list of one entry, shown when the feed yields nothing. It uses the
			// "Notices" header text as its title.
			dictionary.Add("title", Lang.getString("Check the news for MisaTo app in the web"));
			dictionary.Add("link", "http://www.signsuite.example/");
			List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
			list.Add(dictionary);
			DatosNoticias newsDef = new DatosNoticias(label4.Text, null, null, list);
			string language = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
			MelrotorCrypto.ThreadHelper th = new MelrotorCrypto.ThreadHelper();
			// The first delegate reads the feed into newsGlobal. The second reads newsGlobal and
			// builds the controls, so ThreadHelper must run it after the first has finished.
			th.Run(delegate
			{
				ControlRSS controlRSS = new ControlRSS(th);
				controlRSS.SetValues("xmlRSS", language, newsDef);
				newsGlobal = controlRSS.leerRSS();
			}, delegate
			{
				if (newsGlobal != null && newsGlobal.Datos != null && newsGlobal.Datos.Count > 0)
				{
					int num = 0;
					foreach (Dictionary<string, string> current in newsGlobal.Datos)
					{
						NewsControl newsControl = new NewsControl(tableNews.Width, NewsControl.TipoViñeta.rojo);
						newsControl.SetNewsInfo(current["title"], current["link"]);
						// Each item goes into column 0 of its own row, in feed order.
						tableNews.Controls.Add(newsControl, 0, num);
						num++;
					}
				}
				else
				{
					NewsControl newsControl2 = new NewsControl(tableNews.Width, NewsControl.TipoViñeta.rojo);
					newsControl2.SetNewsInfo(newsDef.Datos[0]["title"], newsDef.Datos[0]["link"]);
					tableNews.Controls.Add(newsControl2);
				}
				tableNews.Refresh();
				newsWait.Visible = false;
			}, Program.suite);
		}

		/// <summary>
		/// These three handlers take a background image from imageListFirmar: index 1 on hover, 0
		/// on click and 2 on leave. All of them stop once isFirmaOnWork is set.
		/// </summary>
		private void button1_MouseEnter(object sender, EventArgs e)
		{
			if (!this.isFirmaOnWork)
			{
				var butt = (Button)sender;
				butt.BackgroundImage = this.imageListFirmar.Images[1];
				butt.BackgroundImageLayout = ImageLayout.Stretch;
				butt.FlatAppearance.BorderSize = 0;
				butt.BackColor = Color.Transparent;
				butt.FlatAppearance.MouseDownBackColor = Color.Transparent;
				butt.FlatAppearance.MouseOverBackColor = Color.Transparent;
			}
		}

        private void button1_Click(object sender, EventArgs e)
		{
			if (!this.isFirmaOnWork)
			{
				var butt = (Button)sender;
				butt.BackgroundImage = this.imageListFirmar.Images[0];
				butt.BackgroundImageLayout = ImageLayout.Stretch;
				butt.FlatAppearance.BorderSize = 0;
				butt.BackColor = Color.Transparent;
				butt.FlatAppearance.MouseDownBackColor = Color.Transparent;
				butt.FlatAppearance.MouseOverBackColor = Color.Transparent;
				this.isFirmaOnWork = true;
			}
		}

		private void button1_MouseLeave(object sender, EventArgs e)
		{
			if (!this.isFirmaOnWork)
			{
				var butt = (Button)sender;
				butt.BackgroundImage = this.imageListFirmar.Images[2];
				butt.BackgroundImageLayout = ImageLayout.Stretch;
				butt.FlatAppearance.BorderSize = 0;
				butt.BackColor = Color.Transparent;
				butt.FlatAppearance.MouseDownBackColor = Color.Transparent;
				butt.FlatAppearance.MouseOverBackColor = Color.Transparent;
			}
		}

		private void label3_Click(object sender, EventArgs e)
		{
            pictureBox1_Click(sender, e);
		}

		/// <summary>
		/// Returns to the control panel by putting the designer's panelControl and menuStrip1 back,
		/// which ChangeChilds left intact, and resetting the header.
		/// </summary>
		private void pictureBox1_Click(object sender, EventArgs e)
		{
            ChangeChilds(panelWork, this.panelControl);
			ChangeChilds(panelMenu, this.menuStrip1);
			this.labelNamePlugin.Text = Lang.getString("CONTROL PANEL");
		}

		private void labelLicense_Click(object sender, EventArgs e)
		{
            pictureBox5_Click(sender, e);
		}

        private void labelLicensePie_Click(object sender, EventArgs e)
        {
            pictureBox5_Click(sender, e);
        }

        private void pictureBox5_Click(object sender, EventArgs e)
		{
			var licensia = new License();
			licensia.ShowDialog();
		}

		private void labelSoporte_Click(object sender, EventArgs e)
		{
            pictureBox7_Click(sender, e);
		}

        private void labelSoportePie_Click(object sender, EventArgs e)
        {
            pictureBox7_Click(sender, e);
        }

        private void pictureBox7_Click(object sender, EventArgs e)
		{
			var support = new SupportForm();
			support.ShowDialog();
		}

		private void labelAyuda_Click(object sender, EventArgs e)
		{
            pictureBox6_Click(sender, e);
		}

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        private void pictureBox6_Click(object sender, EventArgs e)
		{
			try
			{
                string numVersion = AssemblyVersion.Substring(0, AssemblyVersion.LastIndexOf('.'));
                string manual_url_version = "V_" + numVersion.Replace(".", "_");
                string esFile = Application.StartupPath + Path.DirectorySeparatorChar + "DOC" + Path.DirectorySeparatorChar + "Manual_MisaTo_" + manual_url_version + "_es_firmado_por_MELROTOR_SYSTEMS.pdf";
                string enFile = Application.StartupPath + Path.DirectorySeparatorChar + "DOC" + Path.DirectorySeparatorChar + "Manual_MisaTo_" + manual_url_version + "_en_signed_by_MELROTOR_SYSTEMS.pdf";
                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.Equals("es", StringComparison.InvariantCultureIgnoreCase)) {
                    WinExports.ShellOpen(esFile);
                } else {
                    WinExports.ShellOpen(enFile);
				}
            }
			catch (Exception)
			{
			}
		}

		private void labelOpciones_Click(object sender, EventArgs e)
		{
            pictureBox4_Click(sender, e);
		}

		private void pictureBox4_Click(object sender, EventArgs e)
		{
			var form = new Configurator();
			// The dialog edits a clone of the live settings and gets the defaults alongside, so
			// Cancel leaves Program.settings untouched.
			form.InitValues("", Program.settings.gconfig.Clone(), GlobalConfig.getDefaultInstance());
			DialogResult dialogResult = form.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				// Restrictions are applied before the new config replaces the live one and is
				// saved.
				GlobalConfig.SetupRestrictions(form.GC_FutureConfig, RestrictionType.GlobalOptions);
                
				Program.settings.gconfig = form.GC_FutureConfig;
				Program.settings.Save();
				// Log path and enabled flag are copied into LogReg at once, so logging follows the
				// new options without a restart.
				LogReg.path = Program.settings.gconfig.PathLOG;
				LogReg.active = Program.settings.gconfig.enabledLOG;
                //Change PKCS11 modules if necessary
                if (!Program.pkcs11Control.AreEqual(Program.settings.gconfig.enabledP11 ? Program.settings.gconfig.libreriasP11 : null, form.GC_OldConfig.enabledP11 ? form.GC_OldConfig.libreriasP11 : null))
                {
                    Program.pkcs11Control.resetModules();
                    Program.pkcs11Control.LoadConfigModules(Program.settings.gconfig.enabledP11 ? Program.settings.gconfig.libreriasP11 : null);
                    if (Program.plugins.ContainsKey("sign"))
                    {
                        Program.plugins ["sign"].plugin.setProperty("setPKCS11", Program.pkcs11Control);
                    }
                }
			}
		}

		private void labelActualizar_Click(object sender, EventArgs e)
		{
            pictureBox8_Click(sender, e);
		}

        private void labelActualizaPie_Click(object sender, EventArgs e)
        {
            pictureBox8_Click(sender, e);
        }

        private void pictureBox8_Click(object sender, EventArgs e)
		{
			Updater.searchForUpdates(this);
		}

		private void labelAcercade_Click(object sender, EventArgs e)
		{
			AcercaDe acercaDe = new AcercaDe();
			acercaDe.ShowDialog();
		}

		private void labelFirmar_Click(object sender, EventArgs e)
		{
			setupPlugin("sign");
		}

		private void pictureBoxFirmar_Click(object sender, EventArgs e)
		{
			setupPlugin("sign");
		}

		private void labelVerificar_Click(object sender, EventArgs e)
		{
			setupPlugin("verify");
		}

		private void pictureBoxVerificar_Click(object sender, EventArgs e)
		{
			setupPlugin("verify");
		}

		/// <summary>
		/// Names with no loaded plugin are ignored, so the sign, verify and timestamp links do
		/// nothing when that plugin is absent.
		/// </summary>
		private void setupPlugin(string pluginName)
		{
			if (pluginByName.ContainsKey(pluginName))
			{
				PluginBase.PluginConnect plugin = pluginByName[pluginName].plugin;
				startPlugin(plugin, pluginName);
			}
		}

		internal void trySlientUpdate()
		{
			// Same update search as pictureBox8_Click, but called without this form as the owner.
			Updater.searchForUpdates();
		}

		private void opcionesGlobalesToolStripMenuItem_Click(object sender, EventArgs e)
		{
            pictureBox4_Click(sender, e);
		}

		private void label2_Click(object sender, EventArgs e)
		{
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.Equals("es", StringComparison.InvariantCultureIgnoreCase))
            {
                WinExports.ShellOpen("http://www.vendor.example/products/signsuite/news/subscribe/");
            }
            else
			{
				WinExports.ShellOpen("http://www.en.vendor.example/products/signsuite/news/subscribe/");
			}
		}

        private void label3_Click_1(object sender, EventArgs e)
        {
            setupPlugin("timestamp");
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            setupPlugin("timestamp");
        }


        /// <summary>
        /// Sets the translated header, then focuses the MyButton whose plugin name equals plugName
        /// and unfocuses the others. Buttons of any other type are skipped.
        /// </summary>
        public void refreshLabel(string val, string plugName) {
            labelNamePlugin.Text = Lang.getString(val);
            foreach(KeyValuePair<string, PluginConnect.ButtonInfo> pl in this.pluginByName) {
                ButtonBase but = pl.Value.button;
                if (pl.Key.Equals(plugName))
                {
                    if (but is MyButton) ((MyButton)but).forceFocus();
                }else
                {
                    if (but is MyButton) ((MyButton)but).forceUnFocus();
                }
            }
        }

        private void panelClick_Click(object sender, EventArgs e)
        {
            pictureBox1_Click(sender, e);
        }

        internal void activePortableMode()
        {
            // Disables the update link, its footer copy and its icon. The other update entry,
            // trySlientUpdate, is not blocked here.
            this.labelActualizaPie.Enabled = false;
            this.labelActualizar.Enabled = false;
            this.pictureBox8.Enabled = false;    
        }
    }
}
