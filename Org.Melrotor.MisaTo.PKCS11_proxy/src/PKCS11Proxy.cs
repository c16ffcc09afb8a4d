/*
 * Keeps a registry of loaded PKCS#11 modules, keyed by the number each module reports, and passes
 * token calls to the module whose number matches the token's idModule. LoadModule must succeed
 * before any token call can reach a module. removeModules finalizes every module and empties both
 * maps. Most failures are caught and either sent to the optional logging delegates or shown in a
 * message box, and the caller gets false, null or an Error result. Deriving from
 * MarshalByRefObject lets instances be used across .NET Remoting boundaries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using static Org.Melrotor.MisaTo.MelrotorCrypto.Utils;
using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.PKCS11_proxy
{
    public class PKCS11Proxy : MarshalByRefObject
    {
        /// <summary>
        /// Optional text sink. Log(string) skips it while it is null.
        /// </summary>
        public Proc<string> _Log;
        /// <summary>
        /// Optional exception sink, set by the SetupLog overload that takes a
        /// Proc&lt;Exception&gt;. While it is null, caught exceptions are dropped silently.
        /// </summary>
        public Proc<Exception> _LogExc;
        private void Log(string data)
        {
            if (_Log != null) _Log(data);
        }
        private void Log(Exception exc)
        {
            if (_LogExc != null) _LogExc(exc);
        }

        public void SetupLog(Proc<string> logDelegate)
        {
            _Log = logDelegate;
        }

        public void SetupLog(Proc<Exception> logDelegate)
        {
            _LogExc = logDelegate;
        }
        /// <summary>
        /// Maps a module number to its loaded module. pathModules maps a library path to the same
        /// number. LoadModule fills both maps and removeModules clears both.
        /// </summary>
        Dictionary<int, PKCS11Module> modules = new Dictionary<int, PKCS11Module>();
        Dictionary<string, int> pathModules = new Dictionary<string, int>();

        private string PinRequestDefault(PKCS11Module.RefToken token)
        {
            return null;
        }

        public bool IsModuleLoaded(string module)
        {
            return true;
        }

        /// <summary>
        /// Collects the DER encodings of the certificates the module finds for the token. The
        /// result stays Error when idModule is unknown or no certificates come back. A non-OK
        /// result from the module is returned unchanged.
        /// </summary>
        public signingOperationResult getP11Certificates(PKCS11Module.RefToken token, bool withPrivateKey)
        {
            signingOperationResult oR = new signingOperationResult();
            oR.result = signingOperationResult.enumResult.Error;
            try
            {

                if (modules.ContainsKey(token.idModule))
                {
                    var r = modules[token.idModule].getCertificates(token, withPrivateKey);
                    if (r.result != signingOperationResult.enumResult.OK) return r;
                    // Assumes the module's data is this dictionary. Any other type throws
                    // InvalidCastException, which the catch below shows in a message box before
                    // Error is returned.
                    var lCerts = (Dictionary<Org.BouncyCastle.X509.X509Certificate, PKCS11Module.certPkcs11>)r.data;
                    if (lCerts != null && lCerts.Count > 0)
                    {
                        var lR = new List<byte[]>();
                        foreach (var kv in lCerts)
                        {
                            lR.Add(kv.Key.GetEncoded());
                        }
                        oR.result = signingOperationResult.enumResult.OK;
                        oR.data = lR;
                        return oR;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return oR;
        }

        public bool isModuleLoaded(string pathModule)
        {
            return pathModules.ContainsKey(pathModule);
        }

        /// <summary>
        /// If "a.dll" first loads as module 3, both maps store 3 and 3 is returned; a later call
        /// for "a.dll" returns 3 without building a new module. Returns -1 when loading fails or
        /// the reported number is 0 or less. If a different path reports a number already in
        /// modules, Add throws and nothing here catches it.
        /// </summary>
        public int LoadModule(string title, string pathmodule, int priority)
        {
            if (isModuleLoaded(pathmodule))
            {
                return pathModules[pathmodule];
            }
            else
            {
                var p = new PKCS11Module(title, pathmodule, priority);
                if (p.isLoaded() && p.nModule > 0)
                {
                    modules.Add(p.nModule, p);
                    pathModules.Add(pathmodule, p.nModule);
                    return p.nModule;
                }
            }
            return -1;
        }

        public string getModuleTitle(int nModule)
        {
            // Unknown numbers give null here and 0 from getModulePriority.
            if (!modules.ContainsKey(nModule)) return null;
            return modules[nModule].Title;
        }

        public int getModulePriority(int nModule)
        {
            if (!modules.ContainsKey(nModule)) return 0;
            return modules[nModule].priority;
        }

        /// <summary>
        /// Returns the module's answer. An unknown idModule throws KeyNotFoundException, which is
        /// logged, and false is returned.
        /// </summary>
        public bool isPinActive(PKCS11Module.RefToken token)
        {
            try
            {
                return modules[token.idModule].isPinActive(token);
            }
            catch (Exception ex)
            {
                Log(ex);
            }
            return false;
        }

        public void removeModules()
        {
            try
            {
                // If any Finalize throws, the Clear calls are skipped and both maps keep all their
                // entries.
                foreach (var kv in modules)
                    kv.Value.Finalize();
                modules.Clear();
                pathModules.Clear();
            }
            catch (Exception e)
            {
                Log(e);
            }
        }

        public void SetPin(PKCS11Module.RefToken token, string pin)
        {
            try
            {
                // An unknown idModule or a module failure is only logged; the caller gets no
                // signal.
                modules[token.idModule].SetPin(token, pin);
            }
            catch (Exception e)
            {
                Log(e);
            }
        }

        public List<PKCS11Module.RefToken> getAllTokens()
        {
            List<PKCS11Module.RefToken> lAll;
            try
            {
                lAll = new List<PKCS11Module.RefToken>();
                foreach (var kv in modules)
                {
                    // A failing module is logged and skipped, so the other modules still
                    // contribute their tokens.
                    try
                    {
                        var lTokens = kv.Value.getAllTokens();
                        if (lTokens != null) lAll.AddRange(lTokens);
                    }
                    catch (Exception e)
                    {
                        Log(e);
                    }
                }
                // Returns null rather than an empty list when no module returned tokens.
                return lAll.Count > 0 ? lAll : null;
            }
            catch (Exception e)
            {
                Log(e);
                MessageBox.Show("GetAllTokens: " + e.Message);
                return null;
            }
        }

        public signingOperationResult DoPKCS1(PKCS11Module.RefToken token, byte[] cert, byte[] data)
        {
            signingOperationResult oR = new signingOperationResult();
            try
            {
                // The module's own result is returned directly. Any exception, including an
                // unknown idModule, ends in a new Error result.
                return modules[token.idModule].DoPKCS1(token, cert, data);
            }
            catch (Exception e)
            {
                Log(e);
            }
            oR.result = signingOperationResult.enumResult.Error;
            return oR;
        }

        int pinRef = -1;
        public void UpdatePinRef(int p)
        {
            pinRef = p;
        }
    }
}
