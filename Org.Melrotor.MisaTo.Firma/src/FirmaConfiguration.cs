using System.Collections.Generic;

using Org.Melrotor.MisaTo.API_Firma;
using Org.Melrotor.MisaTo.API_Firma.Crypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;

namespace Org.Melrotor.MisaTo.Firma
{
    /// <summary>
    /// The plugin's settings beside SignConfig: the preselected certificate and its checks, the
    /// PDF and e-invoice choices and the TSA list. Principal saves both with CustomSerializable.
    /// </summary>
    [CustomSerializable]
    public class FirmaConfiguration
    {
        [CustomSerializable]
        public StoreManager.preloadInfo infoCert;
        [CustomSerializable]
        public bool checkOnStart;
        [CustomSerializable]
        public bool onlineChecksOnCertSel;
        [CustomSerializable]
        public bool usePDF_Sign_ByDefault = true;
        [CustomSerializable]
        public bool usePDF_TS_ByDefault = true;
        [CustomSerializable]
        public bool useFacturaE_Sign_XML = true;
        /// <summary>Minutes a revocation answer stays cached (CertificateInfo.setTimeCache).</summary>
        [CustomSerializable]
        public int timeCache = 5;
        [CustomSerializable]
        public TSAServerData.GrupoServidores TSAServers;

        /// <summary>
        /// The defaults the panels' reset buttons restore: no preselected certificate (its name
        /// reads "There is not a preselected certificate") and the system TSAs only.
        /// </summary>
        public static FirmaConfiguration getDefaultInstance()
        {
            FirmaConfiguration fc = new FirmaConfiguration();
            fc.infoCert = new StoreManager.preloadInfo(null, null, null, null, 0);
            fc.Fix();
            return fc;
        }

        /// <summary>
        /// Called by CustomSerializable after loading: a missing TSA list becomes the system one.
        /// </summary>
        private void Fix()
        {
            if (TSAServers == null || TSAServers.getListaServidores().Count == 0)
            {
                Dictionary<string, TSAServerData> l = new Dictionary<string, TSAServerData>();
                foreach (TSAServerData t in SystemTSA.listaSystemTSA)
                    l.Add(t.Nombre, t.Clone());
                TSAServers = new TSAServerData.GrupoServidores(l);
                TSAServers.setStablishedTSA(l[SystemTSA.getDefaultTSAName()]);
            }
        }

        /// <summary>
        /// Deep copy: the options dialog edits a clone, so Cancel leaves these values untouched.
        /// </summary>
        public FirmaConfiguration Clone()
        {
            FirmaConfiguration fc = (FirmaConfiguration)MemberwiseClone();
            fc.infoCert = infoCert == null ? null : infoCert.Clone();
            Dictionary<string, TSAServerData> l = new Dictionary<string, TSAServerData>();
            TSAServerData active = null;
            foreach (KeyValuePair<string, TSAServerData> kv in TSAServers.getListaServidores())
            {
                l.Add(kv.Key, kv.Value.Clone());
                if (kv.Value.Equals(TSAServers.TsaActive))
                    active = l[kv.Key];
            }
            fc.TSAServers = new TSAServerData.GrupoServidores(l);
            if (active != null)
                fc.TSAServers.setStablishedTSA(active);
            return fc;
        }
    }
}
