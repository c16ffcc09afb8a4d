using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>
    /// Reads an RSS 2.0 feed whose URL is one of the settings' feeds, on the ThreadHelper's worker.
    /// </summary>
    public class ControlRSS
    {
        private ThreadHelper th;
        private string url;
        private DatosNoticias fallback;

        public ControlRSS(ThreadHelper th)
        {
            this.th = th;
        }

        /// <summary>
        /// feed names the URL in Program.settings.feeds; "{lang}" in the URL becomes lang.
        /// </summary>
        public void SetValues(string feed, string lang, DatosNoticias fallback)
        {
            string value;
            Program.settings.feeds.TryGetValue(feed, out value);
            url = value == null ? null : value.Replace("{lang}", lang);
            this.fallback = fallback;
        }

        /// <summary>
        /// The channel with one row per item; the fallback when the feed cannot be read or parsed.
        /// </summary>
        public DatosNoticias leerRSS()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(new MemoryStream(new Connection().DoGet(url)));
                XmlNode channel = doc.SelectSingleNode("/rss/channel");
                List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
                foreach (XmlNode item in channel.SelectNodes("item"))
                {
                    Dictionary<string, string> row = new Dictionary<string, string>();
                    row.Add("title", text(item, "title"));
                    row.Add("link", text(item, "link"));
                    rows.Add(row);
                }
                return new DatosNoticias(text(channel, "title"), text(channel, "link"), text(channel, "description"), rows);
            }
            catch (Exception)
            {
                return fallback;
            }
        }

        private static string text(XmlNode node, string child)
        {
            XmlNode n = node.SelectSingleNode(child);
            return n == null ? "" : n.InnerText.Trim();
        }
    }
}
