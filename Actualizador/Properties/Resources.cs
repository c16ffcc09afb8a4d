using System.Drawing;

namespace Actualizador.Properties
{
    /// <summary>
    /// The updater's icons. The art is not in the tree: each is the blank placeholder blank.ico.
    /// </summary>
    internal class Resources
    {
        private static Icon blank()
        {
            return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("Actualizador.Properties.blank.ico"));
        }

        internal static Icon configuracion { get { return blank(); } }
        internal static Icon anim1 { get { return blank(); } }
        internal static Icon anim2 { get { return blank(); } }
        internal static Icon anim3 { get { return blank(); } }
        internal static Icon anim4 { get { return blank(); } }
        internal static Icon anim5 { get { return blank(); } }
        internal static Icon anim6 { get { return blank(); } }
        internal static Icon anim7 { get { return blank(); } }
        internal static Icon anim8 { get { return blank(); } }
    }
}
