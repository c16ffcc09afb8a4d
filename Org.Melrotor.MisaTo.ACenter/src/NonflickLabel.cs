using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>A Label painted double-buffered, so it does not flicker over the background.</summary>
    public class NonflickLabel : Label
    {
        public NonflickLabel()
        {
            DoubleBuffered = true;
        }
    }
}
