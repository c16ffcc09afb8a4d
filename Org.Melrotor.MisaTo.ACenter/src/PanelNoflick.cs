using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>A Panel painted double-buffered, so its buttons do not flicker while it scrolls.</summary>
    public class PanelNoflick : Panel
    {
        public PanelNoflick()
        {
            DoubleBuffered = true;
        }
    }
}
