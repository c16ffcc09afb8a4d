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
        /// MyButton draws only its images, so each state gets the title written on a plain image.
        /// </summary>
        private ButtonInfo button(string name)
        {
            MyButton b = new MyButton();
            b.Name = name;
            b.Text = Principal.getTitle(name);
            b.Size = new Size(150, 40);
            b.BackgroundImage = image(b.Text, Color.WhiteSmoke);
            b.BackgroundImage2 = image(b.Text, Color.Gainsboro);
            b.BackgroundImage3 = b.BackgroundImage2;
            b.BackgroundImage4 = image(b.Text, Color.Silver);
            ButtonInfo info = new ButtonInfo();
            info.button = b;
            info.pluginName = name;
            info.plugin = this;
            return info;
        }

        private static Bitmap image(string text, Color back)
        {
            Bitmap bmp = new Bitmap(150, 40);
            using (Graphics g = Graphics.FromImage(bmp))
            using (StringFormat f = new StringFormat())
            {
                g.Clear(back);
                f.Alignment = f.LineAlignment = StringAlignment.Center;
                g.DrawString(text, SystemFonts.DefaultFont, Brushes.Black, new RectangleF(0, 0, 150, 40), f);
            }
            return bmp;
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
            if (name == "setPKCS11")
                Principal.pkcs11Control = (PKCS11Control)value;
        }
    }
}
