using System.Collections.Generic;

using Org.Melrotor.MisaTo.API_Firma;

namespace Org.Melrotor.MisaTo.Firma
{
    /// <summary>
    /// The TSAs shipped with the plugin. They are marked DeSistema: the options show a description
    /// instead of their URL, ListaTSA does not edit or remove them and the TSA reset keeps only
    /// these.
    /// </summary>
    public static class SystemTSA
    {
        public static IEnumerable<TSAServerData> listaSystemTSA = new TSAServerData[0];

        static SystemTSA()
        {
            initSystemTSA();
        }

        public static void initSystemTSA()
        {
            listaSystemTSA = new TSAServerData[] {
                new TSAServerData("DigiCert", "http://timestamp.digicert.com", "", "", false, true, true, null, "SHA256")
            };
        }

        /// <summary>The first system TSA, or null when there is none.</summary>
        public static string getDefaultTSAName()
        {
            foreach (TSAServerData t in listaSystemTSA)
                return t.Nombre;
            return null;
        }
    }
}
