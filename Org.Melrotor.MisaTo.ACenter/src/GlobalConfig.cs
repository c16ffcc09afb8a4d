using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;
using Org.Melrotor.MisaTo.PKCS11_proxy;

namespace Org.Melrotor.MisaTo.ACenter
{
    public enum RestrictionType
    {
        GlobalOptions
    }

    /// <summary>
    /// The suite's global options: the plugin opened at start, the log and the PKCS#11 libraries.
    /// </summary>
    [CustomSerializable]
    public class GlobalConfig
    {
        /// <summary>Name of the plugin opened at start ("sign", "verify", "timestamp"); null opens the control panel.</summary>
        [CustomSerializable] public string startAppSt;
        [CustomSerializable] public string PathLOG = Path.Combine(Settings.Folder, "MisaTo.log");
        [CustomSerializable] public bool enabledLOG;
        [CustomSerializable] public bool enabledP11;
        [CustomSerializable] public List<PKCS11Library> libreriasP11 = new List<PKCS11Library>();

        /// <summary>A copy whose library list and libraries are copies too.</summary>
        public GlobalConfig Clone()
        {
            GlobalConfig copy = (GlobalConfig)MemberwiseClone();
            if (libreriasP11 != null)
            {
                copy.libreriasP11 = libreriasP11.ConvertAll(delegate(PKCS11Library l) { return (PKCS11Library)l.Clone(); });
            }
            return copy;
        }

        public static GlobalConfig getDefaultInstance()
        {
            return new GlobalConfig();
        }

        /// <summary>
        /// Brings the options of that kind back within what the suite accepts: GlobalOptions gets
        /// the default log path when none is given and an empty library list instead of none.
        /// </summary>
        public static void SetupRestrictions(GlobalConfig config, RestrictionType type)
        {
            if (type != RestrictionType.GlobalOptions)
            {
                return;
            }
            if (string.IsNullOrEmpty(config.PathLOG))
            {
                config.PathLOG = getDefaultInstance().PathLOG;
            }
            if (config.libreriasP11 == null)
            {
                config.libreriasP11 = new List<PKCS11Library>();
            }
        }
    }

    /// <summary>
    /// What the suite keeps between runs, in &lt;application data&gt;/MisaTo/settings.xml
    /// (~/.config/MisaTo under Mono): the global options and the news feed URLs.
    /// </summary>
    [CustomSerializable]
    public class Settings
    {
        [CustomSerializable] public GlobalConfig gconfig = GlobalConfig.getDefaultInstance();
        /// <summary>Feed URLs by name; "{lang}" in a URL stands for the UI language.</summary>
        [CustomSerializable] public Dictionary<string, string> feeds = new Dictionary<string, string> { { "xmlRSS", "http://www.signsuite.example/news/rss.xml?lang={lang}" } };

        public static string Folder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MisaTo"); }
        }

        private static string FilePath
        {
            get { return Path.Combine(Folder, "settings.xml"); }
        }

        public void Save()
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild((XmlNode)CustomSerializable.Serialize(this, doc));
            Directory.CreateDirectory(Folder);
            doc.Save(FilePath);
        }

        /// <summary>The saved settings; the defaults when there are none or they cannot be read.</summary>
        public static Settings Load()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(FilePath);
                // The list makes the saved types be looked up in the loaded assemblies.
                Settings s = CustomSerializable.Unserialize(doc.DocumentElement, new List<Assembly> { typeof(PKCS11Library).Assembly }) as Settings;
                if (s != null)
                {
                    return s;
                }
            }
            catch (Exception)
            {
            }
            return new Settings();
        }
    }
}
