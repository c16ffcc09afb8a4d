using System.Windows.Forms;

using Org.Melrotor.MisaTo.API_Firma;
using Org.Melrotor.MisaTo.API_Firma.Crypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Org.Melrotor.MisaTo.PluginBase;

namespace Org.Melrotor.MisaTo.Firma
{
    /// <summary>
    /// Certificate choice for the plugin: the preselected certificate at start and the picker of
    /// the options, both through StoreManager.selCert.
    /// </summary>
    public class Utils
    {
        public static bool isEmpty(string s)
        {
            return MelrotorCrypto.Utils.isEmpty(s);
        }

        private static StoreManager newStoreManager()
        {
            StoreManager sm = new StoreManager(Principal.pkcs11Control);
            sm.LogReg = new API_Firma.LogReg(PluginConnect.Log);
            sm.extraStore = Principal.globalCertStores;
            return sm;
        }

        /// <summary>
        /// Loads the certificate saved in fc.infoCert, with its revocation checked online when
        /// checkRemote is set. Null when none is saved or it is not available now.
        /// </summary>
        public ManageCert preLoadCert(FirmaConfiguration fc, Form f, bool checkRemote)
        {
            if (fc.infoCert == null)
                return null;
            StoreManager sm = newStoreManager();
            return sm.selCert(f, fc.infoCert, checkRemote) == StoreManager.SelResult.OK ? sm.mgr : null;
        }

        /// <summary>
        /// Selects a certificate (the saved one when usePreloaded, else the picker) and checks
        /// its chain with checkCert: the problems sc.certConfig cancels on are refused, the others
        /// asked about. A certificate refused there gives NoCertSel and sm.mgr null.
        /// </summary>
        public StoreManager.SelResult SelCertificate(StoreManager sm, bool usePreloaded, Form f, SignConfig sc, FirmaConfiguration fc)
        {
            StoreManager.SelResult r = sm.selCert(f, usePreloaded ? fc.infoCert : null, fc.onlineChecksOnCertSel);
            if (r != StoreManager.SelResult.OK)
                return r;
            ManageCert._ChainFlagsEnum critical = ManageCert._ChainFlagsEnum.NONE;
            if (sc.certConfig.cancelIfCertExpired)
                critical |= ManageCert._ChainFlagsEnum.CERT_EXPIRED | ManageCert._ChainFlagsEnum.CERT_NOT_YET_VALID;
            if (sc.certConfig.cancelIfCertRevoked)
                critical |= ManageCert._ChainFlagsEnum.CERT_REVOKED | ManageCert._ChainFlagsEnum.OTHER_REVOKED;
            if (sc.certConfig.cancelIfBadPurpose)
                critical |= ManageCert._ChainFlagsEnum.CERT_PURPOSE_INVALID;
            if (!sm.checkCert(critical, ManageCert._ChainFlagsEnum.ALL & ~critical, f))
            {
                sm.mgr = null;
                return StoreManager.SelResult.NoCertSel;
            }
            return StoreManager.SelResult.OK;
        }
    }
}
