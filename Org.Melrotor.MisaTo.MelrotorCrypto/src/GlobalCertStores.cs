using System.Security.Cryptography.X509Certificates;

namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    /// <summary>
    /// Certificates held by the program beside the system stores (picker and chain building).
    /// </summary>
    public class GlobalCertStores
    {
        /// <summary>Extra certificates; null when there are none.</summary>
        public X509Certificate2Collection extra;

        /// <summary>A new collection with every certificate held here.</summary>
        public X509Certificate2Collection getAllMsCollection()
        {
            X509Certificate2Collection all = new X509Certificate2Collection();
            if (extra != null)
                all.AddRange(extra);
            return all;
        }
    }
}
