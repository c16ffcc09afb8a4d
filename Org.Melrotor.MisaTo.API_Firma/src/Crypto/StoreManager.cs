#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

using Org.Melrotor.MisaTo.PKCS11_proxy;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Microsoft.Win32;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;

using Ptr = System.IntPtr;

#endregion

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    public class StoreManager
    {
        #region Constantes

        private const bool acceptPublicCertificate = false;
        private const int NOT_TIME_VALID = 0x2;
        private const int SELF_SIGNED = 0x4;
        private const int UNTRUSTED_ROOT = 0x8;
        private const int PARTIAL_CHAIN = 0x10; // sólo visible a nivel root no a nivel del certificado firmante

        private const int NOT_SIGNATURE_VALID = 0x20;
        private const int UNKNOWN_STATUS = 0x40; // al no poder saberse ciertamente si está revocado o nó, es como si lo estuviese
        private const int REVOKED_STATUS = 0x80; // no posible por si solo con _ERROR_. Con _Error_ no tiene sentido aparecer con él no añadir nada
        // pues sabemos que estará revocado.

        private const int OFFLINE_REVOCATION = 0x100;

        #endregion Constantes
        #region Variables

        /// <summary>
        /// Resultado de la comprobacion del certificado
        /// </summary>
        public int resultCheck = 0;

        /// <summary>
        /// Para gestion de certificados, cadenas y revocaciones (calls Ocsp and Crl)
        /// </summary>
        public ManageCert mgr = null;

        /// <summary>
        /// Arbol de Microsoft
        /// </summary>
        private X509Certificate2Collection selCol = null; // collection sin añadir los de P11

        /// <summary>
        /// Collection de certificados seleccionables
        /// </summary>
        private CertWithKeyCollection certs4Collection = null; // collection

        /// <summary>
        /// Certificado preseleccionado
        /// </summary>
        private CertWithKey certPreselected = null;

        /// <summary>
        /// Enum de resultados obtenidos
        /// </summary>
        private SelResult returnData = SelResult.OK;

        /// <summary>
        /// Información preselecionada
        /// </summary>
        private StoreManager.preloadInfo info = null;

        /// <summary>
        /// Formulario principal
        /// </summary>
        private System.Windows.Forms.Form form4Choose;

        /// <summary>
        /// Si realiza comprobación online
        /// </summary>
        private bool onLineCheck;

        /// <summary>
        /// Gestor de pkcs11
        /// </summary>
        public PKCS11Control pkcs11Control;

        /// <summary>
        /// Store extra
        /// </summary>
        public GlobalCertStores extraStore = null;
        #endregion Variables

        private StoreManager()
        {
           
        }

        public LogReg LogReg = new LogReg(null);
        
        public StoreManager(PKCS11Control pkcs11Control): this()
        {
            this.pkcs11Control = pkcs11Control;
        }

        /// <summary>
        /// Obtener certificados para elegir
        /// </summary>
        private void getCerts4Choose()
        {

            #region Construcción de Colección de Certificados Electrónicos
            try
            {
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection col = new X509Certificate2Collection();
                col.AddRange(store.Certificates);
                store.Close();
                certs4Collection = new CertWithKeyCollection();
                // Only certificates with a private key can sign, so entries without one are
                // dropped.
                for (int k = 0; k < col.Count; k++)
                    if (col[k].HasPrivateKey)
                        certs4Collection.Add(col[k], (int)CertWithKey.certType.MS);
                // Miramos certificados en PCKS#11
                // Si el proveedor Pkcs#11 está activado y cargado adquirimos los certificados
                // Pcks#11 están disponibles

                if (pkcs11Control != null && pkcs11Control.operations != null)
                {
                    // Para que la ventana del pin se ponga dependiente del formulario actual
                    // y no se pierda ésta detrás del formulario
                    this.pkcs11Control.operations.FormReference = this.form4Choose;
                    // -------------------------------
                    CertWithKeyCollection certsP11 = null;
                    // This can open the token PIN dialog, so FormReference must be set first to
                    // parent that dialog to form4Choose.
                    certsP11 = pkcs11Control.operations.getAllCertificates(true);
                    // Elimino la referencia al formulario a nivel de clase para que no interfiera ésta en las siguientes llamadas a los diferentes atributos de la dll
                    // Tipo un CancelKeyException pero ahora con otro formulario...
                    this.pkcs11Control.operations.thread = null;
                    // The form reference and thread are cleared right after the token read, so
                    // later calls into the PKCS#11 layer do not attach their PIN dialog to this
                    // form.
                    this.pkcs11Control.operations.FormReference = null;
                    // -------------------------------
                    if (certsP11 != null && certsP11.Count > 0)
                        this.certs4Collection.AddRange(certsP11);
                }
                // -------------------------------
                if (this.certs4Collection.Count == 0)
                {
                    // An empty store gives NoCerts. A store whose certificates all lack a private
                    // key, with no token certificates, gives NoValidCerts.
                    if (col.Count == 0)
                        this.returnData = SelResult.NoCerts;
                    else
                        this.returnData = SelResult.NoValidCerts;
                    return;
                }
                // Se deben contemplar certificados RSA o DSA
                // Descartar si no los hay de RSA
                bool rsa = true;

                foreach (CertWithKey temp in this.certs4Collection)
                {
                    if (CryptoUtils.isRSA(temp.BC))
                    {
                        rsa = false;
                        break;
                    }
                }

                // All certificates failed the RSA test, so selection stops here.
                if (rsa == true)
                {
                    returnData = SelResult.NoRSACerts;
                    return;
                }
                // -------------------------------

                returnData = SelResult.OK;
                return;
            }
            catch (CryptographicException e)
            {
                // Failures are turned into a SelResult code instead of being rethrown, because
                // this runs inside a ThreadHelper delegate and selCert reads returnData
                // afterwards.
                LogReg.Log(e.Message);
                returnData = SelResult.CryptoEXC;
                return;
            }
            catch (Exception e)
            {
                LogReg.Log(e.Message);
                returnData = SelResult.EXC;
                return;
            }
            #endregion
        }

        /// <summary>
        /// Carga previa de certificado
        /// </summary>
        private void preloadCertBack()
        {
            string serial = info.nSerie;
            string snom = info.sName;
            string hCert = info.hCert;
            string pKeySt = info.pKeySt;
            // Serial, subject and hash text are all required; pKeySt is only needed when several
            // certificates match.
            if (serial == null || hCert == null || snom == null)
            {
                returnData = SelResult.NoConf;
                return;
            }
            // obtenemos los del microsoft, si los hubiere todos (cuantos me hubiese ahorrado con este arbol de pkcs#11!!)

            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection col = store.Certificates;
            // Colección de MS
            X509Certificate2Collection colFiltrada = null;
            // Colección de MS filtrada por número de serie
            X509Certificate2Collection colFiltrada2 = null;

            // Colección para finalmente filtrar por CertWithKey
            CertWithKeyCollection harvestedColection = null;
            // obtenemos los del pkcs#11 si states está establecido y dejamos guardados los certificados del pkcs#11 pues habrán menos certificados volátiles
            if (info.certType != (int)PKCS11_proxy.CertWithKey.certType.MS)
            {
                // Any failure while reading the token is swallowed, and the search continues with
                // the Windows store only.
                try
                {
                    // Para que la ventana del diálogo del pin se ponga dependiente del formulario actual
                    this.pkcs11Control.operations.FormReference = this.form4Choose;
                    // -----------------------------
                    harvestedColection = pkcs11Control.operations.getAllCertificates(true);
                    // Eliminamos este formulario a nivel global para que no reclame la petición de password.
                    // Pues en las próximas peticiones de manejo de certificado también quedaría reclamada, volviéndolo modal y no independiente
                    this.pkcs11Control.operations.FormReference = null;
                    this.pkcs11Control.operations.thread = null;
                    // -----------------------------
                    col.AddRange(harvestedColection.GetMSCollection());
                }
                catch // Si pasa, es que no hay certificados electrónicos basados en pkcs#11
                {
                }
            }
            // When there is no token, or reading it threw, the collection starts empty and holds
            // only the MS entries added next.
            if (harvestedColection == null)
                harvestedColection = new CertWithKeyCollection();
            // Añadimos los certificados MS independientemente, serán los guardados previamente
            harvestedColection.Add(col, (int)CertWithKey.certType.MS);


            if (extraStore != null && extraStore.extra != null)
                harvestedColection.Add(extraStore.getAllMsCollection(), (int)CertWithKey.certType.MS);

            // Filtramos la columna general por número de serie
            if (serial == null || hCert == null || snom == null)
            {
                LogReg.Log("No previous cert stablished");

                returnData = SelResult.NoConf;
                return;
            }
            // Both Find calls use validOnly false, so expired or untrusted certificates can still
            // be restored here; checkCert reports their state later.
            colFiltrada = col.Find(X509FindType.FindBySerialNumber, serial, false);
            // No busco en todos, sino que aprovecho el filtrado por número de serie
            colFiltrada2 = colFiltrada.Find(X509FindType.FindBySubjectDistinguishedName, snom, false);
            // No match is reported as NoDisp, meaning the saved certificate is not currently
            // available.
            if (colFiltrada2.Count < 1)
            {
                LogReg.Log("No previous cert session -1");

                returnData = SelResult.NoDisp;
                return;
            }
            else
            {
                // Si sólo se encuentra uno, ningún problema
                if (colFiltrada2.Count > 1)
                {
                    // Si se encuentran varios, picamos el hascode y la clave pública (para una más amplia
                    //              posibilidad de seleccion de certificado (mirar caso Prueba Sistemas) )
                    bool encontrado = false;
                    for (int k = 0; k < colFiltrada2.Count; k++)
                    {
                        // With several matches on serial and subject, both the stored hash code
                        // text and the public key string must equal the saved values. These are
                        // the same two values that GetValuesFromCertKey and GetInstanceFromCertKey
                        // write, so all three places must derive them the same way.
                        if (colFiltrada2[k].GetHashCode().ToString().Equals(hCert) && colFiltrada2[k].GetPublicKeyString().Equals(pKeySt))
                        {
                            // If several entries match, the last one that has a CertWithKey wins.
                            // encontrado reflects only that final assignment.
                            this.certPreselected = harvestedColection.getCertWithKey(colFiltrada2[k]);
                            // Preloaded
                            encontrado = (this.certPreselected != null);
                        }
                    }
                    if (!encontrado)
                    {
                        LogReg.Log("No previous cert session -2");

                        returnData = SelResult.NoDisp;
                        return;
                    }
                }// else --> else en tema de protección de error
                else
                {
                    this.certPreselected = harvestedColection.getCertWithKey(colFiltrada2[0]);
                }// End if/else
            }// End if/else

            returnData = SelResult.OK;
            return;

        }

        /// <summary>
        /// Contruye la cadena de certificados a nivel de secuencial del certificado seleccionado
        /// </summary>
        private void buildChainBack()
        {

            mgr.BuildChain();
            // Obtenemos comprobación online
            if (this.onLineCheck)
                mgr.GetRevocation4Chain(true);
        }

        /// <summary>
        /// OJO: este método realiza una primera comprobación, lo demás es codigo que llama a checkcert directamente.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        /// 
        public SelResult selCert(Form f, preloadInfo info, bool onLineCheck)
        {
            try
            {
                // certificado seleccionado
                CertWithKey mgc = null;
                // *** Selección de certificados
                if (info != null)
                {
                    ThreadHelper threadHelper = new ThreadHelper();
                    this.info = info;
                    // Preselected Cert
                    threadHelper.RunLockInputEvents(delegate()
                    {
                        this.preloadCertBack();
                    });
                    if (returnData != SelResult.OK)
                        return returnData;

                    mgc = certPreselected;
                }
                else
                {

                    ThreadHelper myThread;

                    this.form4Choose = f;
                    myThread = new ThreadHelper();

                    #region "Load x509Certificate2Collection filling certWithKeyCollection )"
                    if (this.pkcs11Control != null && this.pkcs11Control.operations != null)
                    {
                        // With a PKCS#11 provider loaded, the form is locked and the helper thread
                        // is handed to the token layer, which uses it together with FormReference
                        // while the PIN dialog is open.
                        myThread.RunLockForm(f, delegate()
                        {
                            // Dando al control de pkcs#11 la referencia al formulario padre para la ventana de pregunta por el password y aqui la referemcia de thread

                            this.pkcs11Control.operations.thread = myThread;
                            this.getCerts4Choose();
                        });
                    }
                    else
                    {

                        myThread.RunLockInputEvents(delegate()
                        {
                            this.getCerts4Choose();
                        });
                    }
                    #endregion

                    if (returnData != SelResult.OK)
                        return returnData;
                    // Certificados cargados adecuadamente, pasamos a mostrar el arbol
                    // ---------------------

                    X509Certificate2Collection cc = null;

                    // alternativa 1d --> con GetMSCollection() y CertWithKeyCollection y arbol normal de microsoft
                    if (f != null)
                    {

                        IntPtr myIntpointer = new IntPtr();
                        myIntpointer = f.Handle;

                        // The picker shows only the MS view of the merged collection;
                        // getCertWithKey maps the chosen certificate back to its entry, token or
                        // MS.
                        cc = X509Certificate2UI.SelectFromCollection(certs4Collection.GetMSCollection(),
                                                                 Lang.getString("List of personal available certificates"),
                                                                 Lang.getString("Select a certificate to sign"),
                                                                 X509SelectionFlag.SingleSelection,
                                                                 myIntpointer);
                        


                    }
                    else
                    {
                        cc = X509Certificate2UI.SelectFromCollection(certs4Collection.GetMSCollection(),
                                                                 Lang.getString("List of personal available certificates"),
                                                                 Lang.getString("Select a certificate to sign"),
                                                                 X509SelectionFlag.SingleSelection);
                    }

                    // Cancel or an empty choice gives zero items, which is reported as NoCertSel.
                    if (cc.Count != 1)
                    {
                        return SelResult.NoCertSel;
                    }


                    mgc = certs4Collection.getCertWithKey(cc[0]);
                }
                // Creamos el par con el certificado proporcionado como PKCS11.MS   
                mgr = new ManageCert();

                // ExtraStore must be set before SetCertificate and BuildChain so its certificates
                // are available when the chain is built.
                if (this.extraStore != null)
                    mgr.ExtraStore = this.extraStore.getAllMsCollection();

                mgr.SetCertificate(mgc);
                ThreadHelper th2 = new ThreadHelper();
                CertWait w = null;
                ThreadHelper.THCodeDel r = null;
                // A wait window is shown only for an online check with an owner form. Otherwise
                // input is locked and onLineCheck is forced to false, so no revocation query runs.
                if (onLineCheck && f != null)
                {
                    f.Enabled = false;
                    // The delegate reads the field this.onLineCheck, not the parameter, so the
                    // field must be set before r runs.
                    this.onLineCheck = true;
                    th2.LockInputEvents(false);
                    w = new CertWait(Lang.getString("Checking Certificate Validity..."), Properties.Resources.comprobandoelestadodelfiche);
                    f.Enabled = false;
                    f.Focus();
                    f.Refresh();
                    w.Show(f);
                    w.Focus();
                }
                else
                {
                    th2.LockInputEvents(true);
                    this.onLineCheck = false;
                }
                r = delegate()
                {
                    mgr.BuildChain();
                    if (this.onLineCheck)
                        mgr.GetRevocation4Chain(true);
                };
                if (onLineCheck && f != null)
                {
                    th2.RunLockForm(null, r);
                }
                else
                {
                    th2.RunLockInputEvents(r);
                }
                // The wait window is closed and the form re-enabled only on the same path that
                // disabled it. An exception thrown before this point skips the re-enable.
                if (onLineCheck && f != null)
                {
                    w.Close();
                    w = null;
                    if (f != null)
                    {
                        f.Enabled = true;
                        f.Focus();
                    }
                }
                LogReg.Log("Cert in chain: " + mgr.GetChain().Length);

                return SelResult.OK;
            }
            catch (CryptographicException e)
            {
                LogReg.Log(e.Message);
                return SelResult.CryptoEXC;
            }
            catch (Exception e)
            {
                LogReg.Log(e.Message);
                return SelResult.EXC;
            }
        }

        #region "Checkcert methods (control user interface)"

        /// <summary>
        /// Shows a certificate verification alert and returns the user's answer
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="msg"></param>
        /// <param name="isCritical"></param>
        private DialogResult CheckFlagsMsg(IWin32Window owner, String msg, bool isCritical)
        {

            // Critical alerts offer only OK and always return No, so any critical flag rejects the
            // certificate. Warnings ask Yes or No.
            MessageBoxButtons buttons = isCritical ? MessageBoxButtons.OK : MessageBoxButtons.YesNo;
            MessageBoxIcon icon = isCritical ? MessageBoxIcon.Error : MessageBoxIcon.Warning;

            DialogResult dr;
            String text = Lang.getString(msg);
            if (!isCritical)
            {
                text = text + "\n" + Lang.getString("Would you like to continue working with it?");
            }
            dr = MessageBox.Show(owner, text, Lang.getString("Certificate verification alert"), buttons, icon);
            if (isCritical)
            {
                dr = DialogResult.No;
            }
            return dr;

        }
        /// <summary>
        /// Flags are checked in a fixed order and each one found shows its own dialog. The first No
        /// stops and returns false; true means every shown alert was accepted, or no alert was
        /// shown.
        /// </summary>
        private bool CheckFlags(IWin32Window owner, EnumFlags<ManageCert._ChainFlagsEnum> flags, bool isCritical)
        {
            DialogResult dr = DialogResult.Yes;
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.CERT_PURPOSE_INVALID))
            {
                dr = CheckFlagsMsg(owner, "Selected cert has not digital signature purpose.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.CERT_EXPIRED))
            {
                dr = CheckFlagsMsg(owner, "Selected cert is expired.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.CERT_REVOKED))
            {
                dr = CheckFlagsMsg(owner, "Selected cert is revoked.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.CERT_TEMP_FAIL) ||
                flags.checkFlag(ManageCert._ChainFlagsEnum.CERT_PERM_FAIL))
            {
                dr = CheckFlagsMsg(owner, "There was a problem obtaining revocation information of selected certificate.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.CERT_NOT_YET_VALID))
            {
                dr = CheckFlagsMsg(owner, "Selected certificate has not yet entered into its validity interval. ", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.NOT_TIME_VALID))
            {
                dr = CheckFlagsMsg(owner, "Some cert on chain does not fulfil time requirements.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.CERT_SELF_SIGNED))
            {
                dr = CheckFlagsMsg(owner, "Selected cert is a selfsigned certificate and would not be recognized for a third authority.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            // The untrusted root warning is skipped for self-signed certificates, which already
            // had their own alert.
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.UNTRUSTED_ROOT) && !flags.checkFlag(ManageCert._ChainFlagsEnum.CERT_SELF_SIGNED))
            {
                dr = CheckFlagsMsg(owner, "Selected cert is endorsed by a not recognized authority.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.PARTIAL_CHAIN))
            {
                dr = CheckFlagsMsg(owner, "Selected cert is part of a chain that can not be completed.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.CERT_REV_INCOMPLETE_INFO))
            {
                dr = CheckFlagsMsg(owner, "Selected cert has an incomplete source data for obtaining revocation info. Revoked status can not be stablished.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.CERT_REV_NO_INFO))
            {
                dr = CheckFlagsMsg(owner, "Selected cert has not revocation source available. Revoked status can not be stablished.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.NOT_SIGNATURE_VALID))
            {
                dr = CheckFlagsMsg(owner, "Selected cert has an invalid digital signature.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.OTHER_TEMP_FAIL) || flags.checkFlag(ManageCert._ChainFlagsEnum.OTHER_PERM_FAIL))
            {
                dr = CheckFlagsMsg(owner, "There was a problem obtaining revocation information of some certificate in certificate chain.", isCritical);
                if (dr == DialogResult.No)
                    return false;
            }
            // This is the last check, and its answer decides the return value directly.
            if (flags.checkFlag(ManageCert._ChainFlagsEnum.OTHER_REVOKED))
            {
                dr = CheckFlagsMsg(owner, "Some certificate in certificate chain is revoked.", isCritical);
            }

            // If no flag matched, dr keeps its initial Yes and the certificate is accepted.
            return dr == DialogResult.Yes;
        }

        ///<summary>
        ///Método que permite comprobar el estado del certificado cargado en el momento en el que el método es evocado. Aquí se
        ///comprobará el certificado base con todos sus compañeros de cadena hacia arriba.
        ///</summary>
        public bool checkCert(ManageCert._ChainFlagsEnum critical, ManageCert._ChainFlagsEnum warning, System.Windows.Forms.Form owner)
        {
            // This returns false before selCert has built a ManageCert.
            if (mgr == null)
                return false;
            EnumFlags<ManageCert._ChainFlagsEnum> cri = new EnumFlags<ManageCert._ChainFlagsEnum>(critical);
            EnumFlags<ManageCert._ChainFlagsEnum> war = new EnumFlags<ManageCert._ChainFlagsEnum>(warning);
            // Each caller mask is reduced to the flags present on the current chain, so only
            // problems that really occur are shown.
            cri.intersec(mgr.chainFlagsOnNow.enumValue);
            war.intersec(mgr.chainFlagsOnNow.enumValue);
            // Critical problems are reported before warnings. Any critical hit returns false, and
            // the warnings are not shown.
            if (cri.hasFlags())
            {
                bool ret = false;
                ret = CheckFlags(owner, cri, true);
                if (!ret)
                    return false;
            }
            if (!war.hasFlags())
                return true;
            return CheckFlags(owner, war, false);
        }
        #endregion DeprecedMethods

        #region "PreloadInfo class"
        /// <summary>
        /// Xml Serialization
        /// In preferences.xml, the role of this class is to be stored in Configuration.xml of MelrotorCrypto for allowing
        /// to control preselections of certificate on each call of sign or countersign
        /// </summary>
        [CustomSerializable]
        public class preloadInfo: ICloneable
        {
            #region CustomSerializableAttributes

            [CustomSerializable]
            public String nSerie;
            [CustomSerializable]
            public String sName;
            [CustomSerializable]
            public String hCert;
            [CustomSerializable]
            public String pKeySt;
            [CustomSerializable]
            public int certType;

            #endregion

            /// <summary>
            /// The private constructor exists for the custom serializer, which builds the object
            /// before filling the fields.
            /// </summary>
            private preloadInfo()
            { 
            
            }

            /// <summary>
            /// Preload info class constructor
            /// </summary>
            /// <param name="nSerie">
            /// Serial of the certificate
            /// </param>
            /// <param name="sName">
            /// Distinguished
            /// </param>
            /// <param name="hCert">
            /// hashcode
            /// </param>
            /// <param name="pKeySt">
            /// Key string
            /// </param>
            /// <param name="certType">
            /// MS, PIV, etc.
            /// </param>
            public preloadInfo(string nSerie, string sName, string hCert, string pKeySt,
                                int certType)
            {
                this.nSerie = nSerie;
                this.sName = sName;
                this.hCert = hCert;
                this.pKeySt = pKeySt;
                this.certType = certType;
            }

            /// <summary>
            /// Clone method
            /// </summary>
            /// <returns></returns>
            public preloadInfo Clone()
            {
                preloadInfo result = new preloadInfo(this.nSerie, this.sName, this.hCert, this.pKeySt, this.certType);
                return result;
            }

            object ICloneable.Clone()
            {
                return Clone();
            }

            /// <summary>
            /// Adds the values of a CertWithKey to the current instance of this class to be identified
            /// </summary>
            /// <param name="certWithKey"></param>
            public void GetValuesFromCertKey(CertWithKey certWithKey)
            {
                this.certType = (int)certWithKey.Type;
                this.nSerie = certWithKey.MS.SerialNumber;
                this.sName = certWithKey.MS.SubjectName.Name;
                this.pKeySt = certWithKey.MS.GetPublicKeyString();
                // hCert holds the decimal text of GetHashCode on the MS certificate, for example
                // "12345678". preloadCertBack compares against exactly this text, so the format
                // must stay in step with that comparison.
                this.hCert = certWithKey.MS.GetHashCode().ToString();
            }

            /// <summary>
            /// Retrieves an instance of a preloadInfo class that would be the same that if you use GetValuesFromCertKey
            /// </summary>
            /// <param name="certWithKey"></param>
            /// <returns></returns>
            public static preloadInfo GetInstanceFromCertKey(CertWithKey certWithKey)
            {
                return new preloadInfo(certWithKey.MS.SerialNumber, certWithKey.MS.SubjectName.Name,
                    certWithKey.MS.GetHashCode().ToString(), certWithKey.MS.GetPublicKeyString(), (int)certWithKey.Type);
            }

            /// <summary>
            /// Equals operator between preloadInfo classes
            /// </summary>
            /// <param name="p1"></param>
            /// <param name="p2"></param>
            /// <returns></returns>
            public static bool operator ==(preloadInfo p1, preloadInfo p2)
            {
                // This compares identity fields only; certType is ignored, so the same certificate
                // read through different types counts as equal.
                if (((object)p1 == null) && ((object)p2 == null))
                    return true;
                if (((object)p1 == null) || ((object)p2 == null))
                    return false;
                if (p1.hCert != p2.hCert)
                    return false;
                if (p1.nSerie != p2.nSerie)
                    return false;
                if (p1.pKeySt != p2.pKeySt)
                    return false;
                if (p1.sName != p2.sName)
                    return false;
                return true;
            }

            /// <summary>
            /// Not equals operator between preloadInfo classes
            /// </summary>
            /// <param name="p1"></param>
            /// <param name="p2"></param>
            /// <returns></returns>
            public static bool operator !=(preloadInfo p1, preloadInfo p2)
            {
                return !(p1 == p2);
            }

            /// <summary>
            /// Retrieves subjectname or some message if is empty string
            /// </summary>
            /// <returns></returns>
            public string getSName()
            {
                // The fallback text is returned untranslated, unlike the other messages here.
                if (Utils.isEmpty(this.sName))
                    return "There is not a preselected certificate";
                return this.sName;
            }
        }

        #endregion

        /// <summary>
        /// Result of the Selection of cert for signing
        /// </summary>
        public enum SelResult
        {
            /// <summary>
            /// The order fixes the numeric values, with OK equal to 0, so append new members at the
            /// end if the values are stored or compared anywhere.
            /// </summary>
            OK = 0, NoCerts, NoValidCerts, NoRSACerts, NoCertSel, DSACert, NoPrivKey, CryptoEXC, EXC, NoDisp, NoConf
        }

    }

    #region "Others"
    public class SignException : Exception
    {
        public String msg;
        private ResultDetailed.FailReason failT;
        public override string Message
        {
            get
            {
                return this.msg;
            }
        }
        public ResultDetailed.FailReason FailT
        {
            get
            {
                return this.failT;
            }
        }
        /// <summary>
        /// Message returns msg, so the default constructor sets an empty string instead of leaving
        /// it null.
        /// </summary>
        public SignException()
        {
            this.msg = "";
        }
        public SignException(String msg)
        {
            this.msg= msg;
        }

        public SignException(String msg, ResultDetailed.FailReason FailT)
        {
            this.msg = msg;
            this.failT = FailT;
        }

    }

    #endregion
}
