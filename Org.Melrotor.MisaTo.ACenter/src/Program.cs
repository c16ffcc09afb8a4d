using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Org.Melrotor.MisaTo.PKCS11_proxy;
using Org.Melrotor.MisaTo.PluginBase;

[assembly: AssemblyVersion("1.0.0.0")]

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>
    /// Starts the suite: settings, translations, PKCS#11 modules and plugins, then MainSuite.
    /// </summary>
    public static class Program
    {
        public static Settings settings;
        /// <summary>The themed box of the control panel (off unless a theme is set).</summary>
        public static bool themeActive;
        public static string themeUrl;
        public static DatosNoticias pluginThemeDefNews;
        public static Image themeImage;
        public static Control suite;
        public static PKCS11Control pkcs11Control;
        public static IDictionary<string, PluginConnect.ButtonInfo> plugins;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            settings = Settings.Load();
            // Language finds the catalogues among the loaded assemblies; the texts follow the
            // current UI culture.
            Assembly.Load("MisaTo.Messages");
            LogReg.path = settings.gconfig.PathLOG;
            LogReg.active = settings.gconfig.enabledLOG;
            pkcs11Control = new PKCS11Control();
            pkcs11Control.LoadConfigModules(settings.gconfig.enabledP11 ? settings.gconfig.libreriasP11 : null);
            plugins = new Dictionary<string, PluginConnect.ButtonInfo>();
            foreach (PluginConnect.ButtonInfo button in Loader.getButtons())
            {
                plugins.Add(button.pluginName, button);
            }
            if (plugins.ContainsKey("sign"))
            {
                plugins["sign"].plugin.setProperty("setPKCS11", pkcs11Control);
            }
            MainSuite mainSuite = new MainSuite();
            suite = mainSuite;
            mainSuite.initialize();
            mainSuite.setup();
            mainSuite.startNews();
            mainSuite.startDefaultPlugin();
            Application.Run(mainSuite);
            // Unloads the modules, which also ends the PKCS#11 proxy server.
            pkcs11Control.LoadConfigModules(null);
        }
    }
}
