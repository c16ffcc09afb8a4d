using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.PluginBase
{
    /// <summary>
    /// A plugin's main form; the suite calls startBeforeShow before it moves the form into its
    /// work panel and startAfterShow after.
    /// </summary>
    public class FormPlugin : Form
    {
        public virtual void startBeforeShow()
        {
        }

        public virtual void startAfterShow()
        {
        }
    }
}
