/*
 * Connects the verify feature to the plugin host. It offers a single "verify" button and returns
 * one shared VerifyForm as its main control. It also exposes an isLocked property that the host
 * can query while a verification runs.
 */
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
        /// <summary>
        /// Static, so every VerifyPlugin instance shares one form; getMainForm creates a new one
        /// only when none exists or the old one was disposed.
        /// </summary>
        private static VerifyForm form;

        public override ButtonInfo[] getButtons()
        {
            MyButton b = new MyButton();
            b.Name = "verify";
            b.Text = getTitle();
            b.Size = new Size(150, 40);
            // The button art is missing: one blank placeholder stands for every state.
            Bitmap blank = new Bitmap(150, 40);
            using (Graphics g = Graphics.FromImage(blank))
                g.Clear(Color.WhiteSmoke);
            b.BackgroundImage = b.BackgroundImage2 = b.BackgroundImage3 = b.BackgroundImage4 = blank;
            ButtonInfo info = new ButtonInfo();
            info.button = b;
            info.pluginName = "verify";
            info.plugin = this;
            return new ButtonInfo[] { info };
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
            // The returned delegate reads busy at each call, so it follows later runs. It gives
            // false while no form has been created.
            if (name == "isLocked")
                return new Delegates.Func<bool>(delegate { return form != null && form.busy; });
            return null;
        }
    }
}
