using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.PluginBase
{
    /// <summary>
    /// A plugin of the suite: its buttons, its main form and menu, its title and the named
    /// properties the suite asks for ("isLocked", "beforeShow", "getAltTitle", ...).
    /// </summary>
    public abstract class PluginConnect
    {
        public class ButtonInfo
        {
            public ButtonBase button;
            public string pluginName;
            public PluginConnect plugin;
        }

        /// <summary>Null when the plugin does not offer that property.</summary>
        public virtual object getProperty(string name)
        {
            return null;
        }

        public virtual void setProperty(string name, object value)
        {
        }

        public virtual Control getMainForm(Form owner)
        {
            return null;
        }

        public virtual Control getMenu()
        {
            return null;
        }

        public virtual string getTitle()
        {
            return null;
        }

        public abstract ButtonInfo[] getButtons();

        /// <summary>The plugins' log goes to the trace listeners of the process.</summary>
        public static void Log(string message)
        {
            Trace.WriteLine(message);
        }

        public static void Log(Exception e)
        {
            Trace.WriteLine(e.Message);
            Trace.WriteLine(e.StackTrace);
        }
    }
}
