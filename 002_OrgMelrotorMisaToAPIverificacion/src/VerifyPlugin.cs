using System.Drawing;
using System.Windows.Forms;

using Org.Melrotor.MisaTo.MelrotorCrypto.Graphic;
using Org.Melrotor.MisaTo.PluginBase;
using Delegates = Org.Melrotor.MisaTo.PluginBase.Delegates;

namespace Org.Melrotor.MisaTo.API_verificacion
{
    /// <summary>
    /// The suite's entry to verification: the button "verify", opening VerifyForm.
    /// </summary>
    public class VerifyPlugin : PluginConnect
    {
        private static VerifyForm form;

        public override ButtonInfo[] getButtons()
        {
            MyButton b = new MyButton();
            b.Name = "verify";
            b.Text = getTitle();
            b.Size = new Size(150, 40);
            b.BackgroundImage = image(b.Text, Color.WhiteSmoke);
            b.BackgroundImage2 = image(b.Text, Color.Gainsboro);
            b.BackgroundImage3 = b.BackgroundImage2;
            b.BackgroundImage4 = image(b.Text, Color.Silver);
            ButtonInfo info = new ButtonInfo();
            info.button = b;
            info.pluginName = "verify";
            info.plugin = this;
            return new ButtonInfo[] { info };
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
            if (form == null || form.IsDisposed) form = new VerifyForm();
            return form;
        }

        public override string getTitle()
        {
            return Lang.getString("Verify");
        }

        public override object getProperty(string name)
        {
            if (name == "isLocked")
                return new Delegates.Func<bool>(delegate { return form != null && form.busy; });
            return null;
        }
    }
}
