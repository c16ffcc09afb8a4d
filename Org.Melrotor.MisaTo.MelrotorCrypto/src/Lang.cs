using System.Windows.Forms;

using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo
{
    /// <summary>
    /// The one Language over the "MisaTo" catalogues that every part translates its texts with.
    /// </summary>
    public static class Lang
    {
        private static readonly Language language = new Language("MisaTo");

        public static string getString(string st)
        {
            return language.getString(st);
        }

        public static void changeFormLang(Control c)
        {
            language.changeFormLang(c);
        }

        public static void changeComboBox(ComboBox comboBox)
        {
            language.changeComboBox(comboBox);
        }
    }
}
