/*
 * Connects the plugin host to Principal. It offers two buttons, named "sign" and "timestamp", and
 * hands every other host request to Principal's static members. Each button takes its text from
 * Principal.getTitle and uses one blank bitmap for all four background images. Properties are
 * exchanged as delegates that the host casts to the PluginBase delegate types. The host passes the
 * PKCS#11 control in through setProperty, and Utils.newStoreManager later reads it from Principal.
 */
using System.Drawing;
using System.Windows.Forms;

using Org.Melrotor.MisaTo.MelrotorCrypto.Graphic;
using Org.Melrotor.MisaTo.PKCS11_proxy;
using Org.Melrotor.MisaTo.PluginBase;
using Delegates = Org.Melrotor.MisaTo.PluginBase.Delegates;

namespace Org.Melrotor.MisaTo.Firma
{
    /// <summary>
    /// The suite's entry to this plugin: the buttons "sign" and "timestamp", both opening
    /// Principal's form in the matching mode.
    /// </summary>
    public class SignPlugin : PluginConnect
    {
        public override ButtonInfo[] getButtons()
        {
            return new ButtonInfo[] { button("sign"), button("timestamp") };
        }

        /// <summary>
        /// The name becomes both the button name and pluginName. Loader drops any later button
        /// whose pluginName is already taken, so these names must not clash with other plugins'
        /// buttons.
        /// </summary>
        private ButtonInfo button(string name)
        {
            MyButton b = new MyButton();
            b.Name = name;
            b.Text = Principal.getTitle(name);
            b.Size = new Size(150, 40);
            // The button art is missing: one blank placeholder stands for every state.
            Bitmap blank = new Bitmap(150, 40);
            // The using block disposes only the Graphics object; the bitmap lives on as the
            // button's images.
            using (Graphics g = Graphics.FromImage(blank))
                g.Clear(Color.WhiteSmoke);
            b.BackgroundImage = b.BackgroundImage2 = b.BackgroundImage3 = b.BackgroundImage4 = blank;
            ButtonInfo info = new ButtonInfo();
            info.button = b;
            info.pluginName = name;
            info.plugin = this;
            return info;
        }

        public override Control getMainForm(Form owner)
        {
            return Principal.getForm();
        }

        public override Control getMenu()
        {
            return Principal.getMenu();
        }

        public override string getTitle()
        {
            return Principal.getTitle("sign");
        }

        /// <summary>
        /// Unknown names return null. For "beforeShow", the delegate passes the host's string on to
        /// Principal.setMode.
        /// </summary>
        public override object getProperty(string name)
        {
            switch (name)
            {
                case "isLocked":
                    return new Delegates.Func<bool>(Principal.isLocked);
                case "beforeShow":
                    return new Delegates.Proc<string>(Principal.setMode);
                case "getAltTitle":
                    return new Delegates.Func<string, string>(Principal.getTitle);
            }
            return null;
        }

        public override void setProperty(string name, object value)
        {
            // Other names are ignored. A value that is not a PKCS11Control throws
            // InvalidCastException, and a null value is stored as it is.
            if (name == "setPKCS11")
                Principal.pkcs11Control = (PKCS11Control)value;
        }
    }
}
