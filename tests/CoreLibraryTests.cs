/*
 * Checks the shared library against fixed answers. Lang's translations are tried under a changed
 * UI culture on forms, menus and combo boxes. CustomSerializable and ConnectionConfig are written
 * out and read back. Digest and the OID table are checked against known values, and ThreadHelper's
 * thread placement is checked. The static constructor loads the message assembly once, before any
 * test of the class runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Org.BouncyCastle.Utilities.Encoders;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;
using Xunit;

namespace Org.Melrotor.MisaTo.Tests
{
    [CustomSerializable]
    public class SavedSample
    {
        /// <summary>
        /// Only fields carrying the attribute are written, so each field kind the round trip must
        /// handle is marked here: list, dictionary, enum, double and bool.
        /// </summary>
        [CustomSerializable] public List<string> names = new List<string>();
        [CustomSerializable] public Dictionary<string, int> sizes = new Dictionary<string, int>();
        [CustomSerializable] public ConnectionConfig.modeType mode;
        [CustomSerializable] public double ratio;
        [CustomSerializable] public bool active;
        /// <summary>
        /// Unmarked, so after the round trip it must come back null even though the sample sets it
        /// to "x".
        /// </summary>
        public string notSaved;
    }

    public class CoreLibraryTests
    {
        static CoreLibraryTests()
        {
            Assembly.Load("MisaTo.Messages");
        }

        [Fact]
        public void LangTranslatesFormsIntoTheUICulture()
        {
            // The using block sets the culture that the lookups in this block run under.
            using (new UICulture("es-ES"))
            {
                Assert.Equal("Firmar", Lang.getString("Sign"));
                Form form = new Form { Text = "Options" };
                Label label = new Label { Text = "Warning" };
                Button button = new Button { Text = "Cancel" };
                MenuStrip menu = new MenuStrip();
                ToolStripMenuItem item = new ToolStripMenuItem("Options");
                item.DropDownItems.Add(new ToolStripMenuItem("Sign"));
                menu.Items.Add(item);
                form.Controls.AddRange(new Control[] { label, button, menu });
                // One call must reach the form's title, plain controls, top menu items and their
                // drop-down items.
                Lang.changeFormLang(form);
                // The Spanish "Cancel" carries the ampersand of a keyboard mnemonic, so the
                // expected button text is "&Cancelar" rather than the plain word.
                Assert.Equal(new[] { "Opciones", "Aviso", "&Cancelar", "Opciones", "Firmar" },
                    new[] { form.Text, label.Text, button.Text, item.Text, item.DropDownItems[0].Text });
            }
            using (new UICulture("fr-FR"))
            {
                Assert.Equal("Signer", Lang.getString("Sign"));
                ComboBox combo = new ComboBox();
                // The integer item is not a string, and the test expects changeComboBox to leave
                // it as it stands.
                combo.Items.AddRange(new object[] { "Warning", 3 });
                Lang.changeComboBox(combo);
                Assert.Equal("Avertissement", combo.Items[0]);
                Assert.Equal(3, combo.Items[1]);
            }
            // Under English, the key itself is the text.
            using (new UICulture("en-US"))
                Assert.Equal("Sign", Lang.getString("Sign"));
        }

        [Fact]
        public void UnknownKeyComesBackUnchanged()
        {
            using (new UICulture("es-ES"))
                Assert.Equal("No such message 12345", Lang.getString("No such message 12345"));
        }

        [Fact]
        public void CustomSerializableRoundTripsListsDictionariesAndEnums()
        {
            SavedSample s = new SavedSample { mode = ConnectionConfig.modeType.CUSTOM_PROXY, ratio = 1.5, active = true, notSaved = "x" };
            s.names.AddRange(new[] { "a", "b" });
            s.sizes["k"] = 7;
            XmlDocument doc = new XmlDocument();
            // The node is reloaded from its text so Unserialize sees only what was written. The
            // assembly list is where the saved type name is looked up, and SavedSample lives in
            // this one.
            XmlNode node = (XmlNode)CustomSerializable.Serialize(s, doc);
            XmlDocument reread = new XmlDocument();
            reread.LoadXml(node.OuterXml);
            SavedSample back = (SavedSample)CustomSerializable.Unserialize(reread.DocumentElement,
                new List<Assembly> { typeof(SavedSample).Assembly });
            Assert.Equal(s.names, back.names);
            Assert.Equal(7, back.sizes["k"]);
            Assert.Equal(ConnectionConfig.modeType.CUSTOM_PROXY, back.mode);
            Assert.Equal(1.5, back.ratio);
            Assert.True(back.active);
            Assert.Null(back.notSaved);
        }

        [Fact]
        public void ConnectionConfigRoundTripsACustomProxyWithCredentials()
        {
            // The accented user and the '#' in the password test that the string form escapes such
            // characters. withAuth is never passed, yet the read-back config must have it true.
            ConnectionConfig c = new ConnectionConfig(ConnectionConfig.modeType.CUSTOM_PROXY, "127.0.0.1", 3128, "usér", "p#ss");
            ConnectionConfig back = new ConnectionConfig();
            back.UnSerializeAsString(c.SerializeAsString());
            Assert.Equal(ConnectionConfig.modeType.CUSTOM_PROXY, back.mode);
            Assert.Equal(new object[] { "127.0.0.1", 3128, true, "usér", "p#ss" },
                new object[] { back.host, back.port, back.withAuth, back.user, back.password });
        }

        [Fact]
        public void DigestFromDataGivesKnownDigests()
        {
            byte[] abc = Encoding.ASCII.GetBytes("abc");
            // These are the published SHA-1 and SHA-256 digests of "abc".
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d",
                Hex.ToHexString(Digest.FromData(DigestAlgorithm.FromName("SHA1"), abc).getHash()));
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad",
                Hex.ToHexString(Digest.FromData(DigestAlgorithm.FromName("SHA256"), abc).getHash()));
        }

        [Fact]
        public void OidNamesMapBothWays()
        {
            // getName maps an OID to its name. getDOI maps the name back to an object whose Id
            // holds the OID.
            Assert.Equal("signingTime", CryptoUtils.OID.getName("1.2.840.113549.1.9.5"));
            Assert.Equal("1.2.840.113549.1.9.16.2.24", CryptoUtils.OID.getDOI("revocationValues").Id);
        }

        [Fact]
        public void ThreadHelperRunsWorkerOffTheUIThreadThenEndOnIt()
        {
            // worker starts equal to ui and end starts at -1. If either action never ran, its
            // assertion fails rather than passing by chance.
            int ui = Thread.CurrentThread.ManagedThreadId, worker = ui, end = -1;
            // Run must not return before the end action has run, because the assertions read end
            // right away.
            new ThreadHelper().Run(() => worker = Thread.CurrentThread.ManagedThreadId,
                                   () => end = Thread.CurrentThread.ManagedThreadId, null);
            Assert.NotEqual(ui, worker);
            Assert.Equal(ui, end);
        }
    }
}
