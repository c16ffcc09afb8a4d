/*
 * Gives callers one front for a PKCS#11 proxy, which runs either in this process or behind a .NET
 * Remoting gateway, and turns almost every failure into a default value: null, 0, -1, false, an
 * empty list or an Error result. Fetching certificates runs a PIN dialogue through PinHelper.
 * PinHelper registers itself in a static table under a numeric id, and only that id is handed to
 * the proxy. Certificates from all tokens are merged into CertWithKeyCollection, which keeps one
 * entry per id and favours the higher priority. TokenInfo and SPVersion are marshal-by-reference
 * snapshots of library data, and Client2Server and Server2Client are the remoting endpoints for
 * ping, back-channel setup and start.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using static Org.Melrotor.MisaTo.MelrotorCrypto.Utils;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Net.Sf.Pkcs11.Wrapper;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.X509;
using static Org.Melrotor.MisaTo.PKCS11_proxy.PKCS11Module;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace Org.Melrotor.MisaTo.PKCS11_proxy {
    /// <summary>
    /// Each public call goes through P11Proxy. That field is fixed in the constructor, so the local
    /// or remote choice cannot change afterwards.
    /// </summary>
    public class PKCS11Operations {

        /// <summary>
        /// Both log delegates are optional. While they are null, the private Log overloads do
        /// nothing.
        /// </summary>
        Proc<string> _Log;
        Proc<Exception> _LogExc;

        void Log(string data) {
            if (_Log != null) {
                _Log(data);
            }
        }

        void Log(Exception exc) {
            if (_LogExc != null) {
                _LogExc(exc);
            }
        }


        /// <summary>
        /// Keeps the delegate locally and also forwards it to the proxy when one exists. Because
        /// P11Proxy is only set in the constructor, any call after construction forwards if the
        /// connection succeeded.
        /// </summary>
        public void SetupLog(Proc<string> logDelegate) {
            _Log = logDelegate;
            if (P11Proxy != null) {
                // Server uses Remoting
                P11Proxy.SetupLog(logDelegate);
            }
        }

        public void SetupLog(Proc<Exception> logDelegate) {
            _LogExc = logDelegate;
            if (P11Proxy != null) {
                // Server uses Remoting
                P11Proxy.SetupLog(logDelegate);
            }
        }

        /// <summary>
        /// Stays null when remote setup threw or WaitRemote returned false. The wrapped calls below
        /// then fail inside their try blocks and return their defaults.
        /// </summary>
        private PKCS11Proxy P11Proxy;

        private PinHelper pinHelper = null;

        private int nOperation = 0;
        public bool isRemote;

        private Remoting remoteGW = null;
        public Form FormReference = null;
        public object thread = null;

        /// <summary>
        /// On the remote path the client is started first and then waited on, and only a successful
        /// wait yields a proxy. Any exception is shown in a message box and leaves P11Proxy null
        /// rather than propagating.
        /// </summary>
        public PKCS11Operations(bool isRemote) {
            this.isRemote = isRemote;
            if (isRemote) {
                try {
                    remoteGW = new Remoting();
                    remoteGW.StartClient();
                    if (remoteGW.WaitRemote()) {
                        P11Proxy = remoteGW.GetPKCS11Proxy();
                    }
                } catch (Exception exc) {
                    MessageBox.Show(exc.Message + exc.StackTrace);
                }
            } else {
                P11Proxy = new PKCS11Proxy();
            }
        }

        /// <summary>
        /// Does nothing for a local instance because remoteGW is null there. Errors while closing
        /// are swallowed.
        /// </summary>
        public void CloseClient() {
            try {
                if (remoteGW != null) {
                    remoteGW.CloseClient();
                }
            } catch {
            }
        }

        /// <summary>
        /// For a local instance this only checks that a proxy exists. For a remote one it needs the
        /// gateway, its C2S endpoint and a ping that returns true. A remoting exception counts as
        /// down.
        /// </summary>
        public bool isUp() {
            if (!isRemote) {
                return P11Proxy != null;
            }
            if (remoteGW == null) {
                return false;
            }
            if (remoteGW.C2S == null) {
                return false;
            }
            try {
                if (remoteGW.C2S.ping()) {
                    return true;
                }
            } catch {
            }
            return false;
        }

        /// <summary>
        /// Reuses the single PinHelper, so its npin stays the same across delegate changes. The
        /// proxy receives that number, not the delegate. The last call is outside any try, so a
        /// proxy must exist.
        /// </summary>
        public void SetPinDelegate(PinHelper.PinRequestDel del) {
            if (pinHelper == null) {
                pinHelper = new PinHelper(del);
            } else {
                this.pinHelper.UpdatePinDelegate(del);
            }
            P11Proxy.UpdatePinRef(pinHelper.npin);
        }

        /// <summary>
        /// Removes this instance's PinHelper from the static table so its npin no longer resolves.
        /// </summary>
        ~PKCS11Operations() {
            if (pinHelper != null) {
                pinHelper.Dispose();
            }
        }

        /// <summary>
        /// Returns null when the proxy call throws.
        /// </summary>
        public string getModuleTitle(int nModule) {
            try {
                return P11Proxy.getModuleTitle(nModule);
            } catch (Exception) {
            }
            return null;
        }

        /// <summary>
        /// The fallback 0 equals CertWithKeyCollection.Priority.MEDIUM. A certificate whose module
        /// lookup fails therefore still outranks one added at LOW (-100) when ids collide.
        /// </summary>
        public int getModulePriority(int nModule) {
            try {
                return P11Proxy.getModulePriority(nModule);
            } catch (Exception) {
            }
            // Becomes LOWEST priority rather than Higher to not
            return 0;
        }


        public bool IsModuleLoaded(string module) {
            return true;
        }


        /// <summary>
        /// Copies only the two version bytes. As a MarshalByRefObject it is passed to remote
        /// callers by reference.
        /// </summary>
        public class SPVersion : MarshalByRefObject {

            public byte major;
            public byte minor;

            public static SPVersion Create(Net.Sf.Pkcs11.Version v) {
                SPVersion ret = new SPVersion();

                ret.major = v.Major;
                ret.minor = v.Minor;

                return ret;
            }
        }


        /// <summary>
        /// Read-only snapshot of a token's state. The constructor is private, so instances come
        /// only from the Clone overloads.
        /// </summary>
        public class TokenInfo : MarshalByRefObject {

            protected string label;
            protected string manufacturerID;
            protected string model;
            protected string serialNumber;
            protected long maxSessionCount;
            protected long sessionCount;
            protected long maxRwSessionCount;
            protected long rwSessionCount;
            protected long maxPinLen;
            protected long minPinLen;
            protected long totalPublicMemory;
            protected long freePublicMemory;
            protected long totalPrivateMemory;
            protected long freePrivateMemory;
            protected SPVersion hardwareVersion;

            protected DateTime time;

            protected bool rng;
            protected bool writeProtected;
            protected bool loginRequired;
            protected bool userPinInitialized;
            protected bool restoreKeyNotNeeded;
            protected bool clockOnToken;
            protected bool protectedAuthenticationPath;
            protected bool dualCryptoOperations;
            protected bool tokenInitialized;
            protected bool secondaryAuthentication;
            protected bool userPinCountLow;
            protected bool userPinFinalTry;
            protected bool userPinLocked;
            protected bool userPinToBeChanged;
            protected bool soPinCountLow;
            protected bool soPinFinalTry;
            protected bool soPinLocked;
            protected bool soPinToBeChanged;


            public string Label { get { return label; } }
            public string ManufacturerID { get { return manufacturerID; } }
            public string Model { get { return model; } }
            public string SerialNumber { get { return serialNumber; } }
            public long MaxSessionCount { get { return maxSessionCount; } }
            public long SessionCount { get { return sessionCount; } }
            public long MaxRwSessionCount { get { return maxRwSessionCount; } }
            public long RwSessionCount { get { return rwSessionCount; } }
            public long MaxPinLen { get { return maxPinLen; } }
            public long MinPinLen { get { return minPinLen; } }
            public long TotalPublicMemory { get { return totalPublicMemory; } }
            public long FreePublicMemory { get { return freePublicMemory; } }
            public long TotalPrivateMemory { get { return totalPrivateMemory; } }
            public long FreePrivateMemory { get { return freePrivateMemory; } }
            public DateTime Time { get { return time; } }
            public bool Rng { get { return rng; } }
            public bool WriteProtected { get { return writeProtected; } }
            public bool LoginRequired { get { return loginRequired; } }
            public bool UserPinInitialized { get { return userPinInitialized; } }
            public bool RestoreKeyNotNeeded { get { return restoreKeyNotNeeded; } }
            public bool ClockOnToken { get { return clockOnToken; } }
            public bool ProtectedAuthenticationPath { get { return protectedAuthenticationPath; } }
            public bool DualCryptoOperations { get { return dualCryptoOperations; } }
            public bool TokenInitialized { get { return tokenInitialized; } }
            public bool SecondaryAuthentication { get { return secondaryAuthentication; } }
            public bool UserPinCountLow { get { return userPinCountLow; } }
            public bool UserPinFinalTry { get { return userPinFinalTry; } }
            public bool UserPinLocked { get { return userPinLocked; } }
            public bool UserPinToBeChanged { get { return userPinToBeChanged; } }
            public bool SoPinCountLow { get { return soPinCountLow; } }
            public bool SoPinFinalTry { get { return soPinFinalTry; } }
            public bool SoPinLocked { get { return soPinLocked; } }
            public bool SoPinToBeChanged { get { return soPinToBeChanged; } }

            // Local Cloner
            public static TokenInfo Clone(Net.Sf.Pkcs11.TokenInfo clonable) {
                // Copies each library property into the matching protected field. The result no
                // longer depends on the library object.
                TokenInfo clone = new TokenInfo();

                clone.clockOnToken = clonable.ClockOnToken;
                clone.dualCryptoOperations = clonable.DualCryptoOperations;
                clone.freePrivateMemory = clonable.FreePrivateMemory;
                clone.freePublicMemory = clonable.FreePublicMemory;
                clone.label = clonable.Label;
                clone.loginRequired = clonable.LoginRequired;
                clone.manufacturerID = clonable.ManufacturerID;
                clone.maxPinLen = clonable.MaxPinLen;
                clone.maxRwSessionCount = clonable.MaxRwSessionCount;
                clone.maxSessionCount = clonable.MaxSessionCount;
                clone.minPinLen = clonable.MinPinLen;
                clone.model = clonable.Model;
                clone.protectedAuthenticationPath = clonable.ProtectedAuthenticationPath;
                clone.restoreKeyNotNeeded = clonable.RestoreKeyNotNeeded;
                clone.rng = clonable.Rng;
                clone.rwSessionCount = clonable.RwSessionCount;
                clone.secondaryAuthentication = clonable.SecondaryAuthentication;
                clone.serialNumber = clonable.SerialNumber;
                clone.sessionCount = clonable.SessionCount;
                clone.soPinCountLow = clonable.SoPinCountLow;
                clone.soPinFinalTry = clonable.SoPinFinalTry;
                clone.soPinLocked = clonable.SoPinLocked;
                clone.soPinToBeChanged = clonable.SoPinToBeChanged;
                clone.time = clonable.Time;
                clone.tokenInitialized = clonable.TokenInitialized;
                clone.totalPrivateMemory = clonable.TotalPrivateMemory;
                clone.totalPublicMemory = clonable.TotalPublicMemory;
                clone.userPinCountLow = clonable.UserPinCountLow;
                clone.userPinFinalTry = clonable.UserPinFinalTry;
                clone.userPinInitialized = clonable.UserPinInitialized;
                clone.userPinLocked = clonable.UserPinLocked;
                clone.userPinToBeChanged = clonable.UserPinToBeChanged;
                clone.writeProtected = clonable.WriteProtected;

                return clone;
            }

            /// <summary>
            /// Builds a separate copy from another snapshot through its public getters. It copies
            /// the same set of fields as the library overload.
            /// </summary>
            public static TokenInfo Clone(TokenInfo clonable) {
                TokenInfo clone = new TokenInfo();

                clone.clockOnToken = clonable.ClockOnToken;
                clone.dualCryptoOperations = clonable.DualCryptoOperations;
                clone.freePrivateMemory = clonable.FreePrivateMemory;
                clone.freePublicMemory = clonable.FreePublicMemory;
                clone.label = clonable.Label;
                clone.loginRequired = clonable.LoginRequired;
                clone.manufacturerID = clonable.ManufacturerID;
                clone.maxPinLen = clonable.MaxPinLen;
                clone.maxRwSessionCount = clonable.MaxRwSessionCount;
                clone.maxSessionCount = clonable.MaxSessionCount;
                clone.minPinLen = clonable.MinPinLen;
                clone.model = clonable.Model;
                clone.protectedAuthenticationPath = clonable.ProtectedAuthenticationPath;
                clone.restoreKeyNotNeeded = clonable.RestoreKeyNotNeeded;
                clone.rng = clonable.Rng;
                clone.rwSessionCount = clonable.RwSessionCount;
                clone.secondaryAuthentication = clonable.SecondaryAuthentication;
                clone.serialNumber = clonable.SerialNumber;
                clone.sessionCount = clonable.SessionCount;
                clone.soPinCountLow = clonable.SoPinCountLow;
                clone.soPinFinalTry = clonable.SoPinFinalTry;
                clone.soPinLocked = clonable.SoPinLocked;
                clone.soPinToBeChanged = clonable.SoPinToBeChanged;
                clone.time = clonable.Time;
                clone.tokenInitialized = clonable.TokenInitialized;
                clone.totalPrivateMemory = clonable.TotalPrivateMemory;
                clone.totalPublicMemory = clonable.TotalPublicMemory;
                clone.userPinCountLow = clonable.UserPinCountLow;
                clone.userPinFinalTry = clonable.UserPinFinalTry;
                clone.userPinInitialized = clonable.UserPinInitialized;
                clone.userPinLocked = clonable.UserPinLocked;
                clone.userPinToBeChanged = clonable.UserPinToBeChanged;
                clone.writeProtected = clonable.WriteProtected;

                return clone;
            }

            /// <summary>
            /// Keeping this private forces construction through Clone.
            /// </summary>
            private TokenInfo() {
                // Hide public constructor
            } // END private constructor
        }  // END TokenInfo

        /// <summary>
        /// Walks every token and collects certificates, and it may block on PIN prompts for each
        /// one. Each certificate is wrapped with its token and module priority. An exception
        /// part-way stops the walk, but the entries gathered so far are still returned.
        /// </summary>
        public CertWithKeyCollection getAllCertificates(bool withPrivateKey) {
            CertWithKeyCollection ret = new CertWithKeyCollection();

            try {
                List<RefToken> modules = getAllTokens();
                foreach (RefToken tok in modules) {
                    List<X509Certificate> certs = getP11Certificates(tok, withPrivateKey);
                    if (certs != null) {
                        foreach (X509Certificate cert in certs) {
                            CertWithKey certKey = new CertWithKey(cert.GetEncoded(), tok);
                            // If the priority lookup throws, the CertWithKey keeps whatever
                            // priority its constructor gave it.
                            try { certKey.Priority = getModulePriority(tok.idModule); } catch { };
                            ret.Add(certKey);
                        }
                    }
                }
            } catch {

            }

            return ret;
        }

        /// <summary>
        /// A first Pin_Not_set result starts the dialogue: prompt, set the PIN, query again. If the
        /// query still says Pin_Not_set, the same PIN is set and queried a second time. Bad_Pin
        /// alerts the user, clears the PIN and loops back to the prompt. Pin_Locked is reported
        /// once after the loop. Only an OK result with at least one certificate yields a list;
        /// every other outcome, including a null pinHelper, ends in null.
        /// </summary>
        public List<X509Certificate> getP11Certificates(RefToken token, bool withPrivateKey) {
            try {
                signingOperationResult result = P11Proxy.getP11Certificates(token, withPrivateKey);

                // A token whose PIN is already accepted skips this block and goes straight to the
                // OK check.
                if (result.result == signingOperationResult.enumResult.Pin_Not_set) {
                    String pin;
                    do {
                        pin = this.pinHelper.DoPin(token, this); // ! BLOCKING !

                        // Cancel
                        if (pin == null || pin == "") {
                            // A cancelled or empty prompt ends the whole request with null. No
                            // further query is made.
                            return null;
                        }

                        // Set Pin
                        P11Proxy.SetPin(token, pin);

                        // Check Pin
                        result = P11Proxy.getP11Certificates(token, withPrivateKey);

                        // To be sure
                        if (result.result == signingOperationResult.enumResult.Pin_Not_set) {
                            // The second attempt reuses the same PIN. A token that still reports
                            // Pin_Not_set after it simply falls out of the loop with that result.
                            P11Proxy.SetPin(token, pin);
                            result = P11Proxy.getP11Certificates(token, withPrivateKey);
                        }
                        if (result.result == signingOperationResult.enumResult.Bad_Pin) {
                            // Clearing the PIN with null means the next round asks the proxy again
                            // without a stale PIN cached.
                            this.pinHelper.AlertBadPin(token, this); // ! BLOCKING !
                            // Recover pin
                            P11Proxy.SetPin(token, null);
                        }

                    } while (result.result == signingOperationResult.enumResult.Bad_Pin);

                    // Reached after a loop that ended on any result other than Bad_Pin, so a
                    // locked token is announced once. The method then returns null because the
                    // result is not OK.
                    if (result.result == signingOperationResult.enumResult.Pin_Locked) {
                        this.pinHelper.AlertPinLocked(token, this);
                    }
                }

                // Ok
                if (result.result == signingOperationResult.enumResult.OK) {
                    // On OK the data holds DER bytes, one entry per certificate. Each entry is
                    // parsed by the BouncyCastle parser, and a parse failure drops the whole list
                    // through the catch.
                    List<byte[]> certs = (List<byte[]>)result.data;
                    if (certs != null && certs.Count > 0) {
                        List<X509Certificate> ret = new List<X509Certificate>();
                        var parser = new X509CertificateParser();
                        foreach (byte[] cert in certs) {
                            ret.Add(parser.ReadCertificate(cert));
                        }
                        return ret;
                    }
                }
            } catch (Exception) {

            }
            return null;
        }

        /// <summary>
        /// The proxy receives the certificate's encoded form and its result is returned unchanged.
        /// Only a thrown exception, including a null cert, produces the local Error result.
        /// </summary>
        public signingOperationResult DoPKCS1(RefToken token, X509Certificate cert, byte[] data) {
            signingOperationResult ret = new signingOperationResult();
            try {
                return P11Proxy.DoPKCS1(token, cert.GetEncoded(), data);
            } catch (Exception) {

            }
            ret.result = signingOperationResult.enumResult.Error;
            return ret;
        }

        /// <summary>
        /// Any proxy failure reads as an inactive PIN.
        /// </summary>
        public bool isPinActive(RefToken token) {
            try {
                return P11Proxy.isPinActive(token);
            } catch {

            }
            return false;
        }

        /// <summary>
        /// Failures are ignored. Callers cannot tell whether the PIN reached the proxy.
        /// </summary>
        public void SetPin(RefToken token, string pin) {
            try {
                P11Proxy.SetPin(token, pin);
            } catch { 
            }
        }

        /// <summary>
        /// Errors from the proxy are swallowed.
        /// </summary>
        public void removeModules() {
            try {
                P11Proxy.removeModules();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Never returns null. A null from the proxy becomes an empty list, and an exception is
        /// shown in a message box and also gives an empty list.
        /// </summary>
        public List<RefToken> getAllTokens() {
            try {
                List<RefToken> ret = P11Proxy.getAllTokens();
                return ret != null ? ret : new List<RefToken>() { };
            } catch (Exception exc) {
                MessageBox.Show("operations.gelAllTokens: " + exc.Message);
            }
            return new List<RefToken>() { };
        }

        /// <summary>
        /// Asks the proxy, and any failure reads as not loaded.
        /// </summary>
        public bool isModuleLoaded(string module) {
            try {
                return P11Proxy.isModuleLoaded(module);
            } catch {
            }
            return false;
        }

        /// <summary>
        /// Returns the proxy's value, or -1 when the call throws.
        /// </summary>
        public int LoadModule(string title, string module, int priority) {
            try {
                return P11Proxy.LoadModule(title, module, priority);
            } catch {

            }
            return -1;
        }

        /// <summary>
        /// Bridges PIN prompts to a caller-supplied delegate. The static table lets code holding
        /// only an npin, such as the remote side, find the helper again.
        /// </summary>
        public class PinHelper : MarshalByRefObject, IDisposable {
            /// <summary>
            /// Starts at 1 and is incremented for each new helper, so issued ids run 1, 2, 3 and 0
            /// is never issued.
            /// </summary>
            static int globalPin = 1;
            static Dictionary<int, PinHelper> pinHelpers = new Dictionary<int, PinHelper>();
            public delegate string PinRequestDel(RefToken token, PKCS11Operations opertations, PinStatus status);
            private int _npin;

            public int npin {
                get {
                    return _npin;
                }
            }

            private PinRequestDel pinDelegate = null;


            /// <summary>
            /// Claims the next id and registers itself at once, so it can be looked up before any
            /// other call.
            /// </summary>
            public PinHelper(PinRequestDel pinDelegate) {
                this.pinDelegate = pinDelegate;
                this._npin = globalPin++;
                pinHelpers[this._npin] = this;
            }

            // Blocking
            public string DoPin(RefToken token, PKCS11Operations operations) {
                // A missing delegate returns null, which getP11Certificates treats as the user
                // cancelling.
                if (pinDelegate == null) {
                    return null;
                }
                return pinDelegate(token, operations, PinStatus.REQUEST_PIN);
            }

            // Blocking
            public void AlertBadPin(RefToken token, PKCS11Operations operations) {
                // Without a delegate the bad-PIN alert is skipped silently. The delegate's return
                // value is ignored here.
                if (pinDelegate == null) {
                    return;
                }
                pinDelegate(token, operations, PinStatus.BAD_PIN);
            }

            // Blocking
            public void AlertPinLocked(RefToken token, PKCS11Operations operations) {
                // Same pattern as AlertBadPin: no delegate means no alert, and the returned string
                // is discarded.
                if (pinDelegate == null) {
                    return;
                }
                pinDelegate(token, operations, PinStatus.PIN_LOCKED);
            }

            // Remote Helper
            internal static string DoPin(int npin, RefToken token, PKCS11Operations operations) {
                // Resolves a helper by id. An unknown or disposed id, or a helper with no
                // delegate, yields null, which the PIN loop reads as a cancel.
                if (!pinHelpers.ContainsKey(npin)) {
                    return null;
                }
                PinHelper pin = pinHelpers[npin];
                if (pin.pinDelegate == null) {
                    return null;
                }
                return pin.pinDelegate(token, operations, PinStatus.REQUEST_PIN);
            }

            /// <summary>
            /// After removal, the static DoPin returns null for this id.
            /// </summary>
            public void Dispose() {
                pinHelpers.Remove(this._npin);
            }

            /// <summary>
            /// Swaps the delegate in place so the id already given to the proxy stays valid.
            /// </summary>
            internal void UpdatePinDelegate(PinRequestDel del) {
                this.pinDelegate = del;
            }
        }

        /// <summary>
        /// Passed to the delegate so a single callback can serve the prompt, the wrong-PIN alert
        /// and the locked alert.
        /// </summary>
        public enum PinStatus {
            REQUEST_PIN,
            BAD_PIN,
            PIN_LOCKED
        }
    }


    /// <summary>
    /// Holds at most one CertWithKey per Id. Enumeration and GetMSCollection follow the
    /// dictionary's order, not the order of insertion.
    /// </summary>
    public class CertWithKeyCollection : IEnumerable<CertWithKey>{
        private Dictionary<CertSha1Id, CertWithKey> certs = new Dictionary<CertSha1Id, CertWithKey>();

        public void Clear() {
            certs.Clear();
        }

        /// <summary>
        /// These are only suggested values. Add compares plain ints, so any number works; for
        /// example, HIGH (100) beats MEDIUM (0), which beats LOW (-100).
        /// </summary>
        public class Priority {
            public const int LOW = -100;
            public const int MEDIUM = 0;
            public const int HIGH = +100;
        }

        /// <summary>
        /// A null collection is ignored. Every certificate in it gets the same priority.
        /// </summary>
        public void Add(X509Certificate2Collection msCol, int priority) {
            if (msCol == null) {
                return;
            }
            foreach (var cert in msCol) {
                this.Add(cert, priority);
            }
        }

        /// <summary>
        /// Wraps a platform certificate and sends it through the same duplicate rule as PKCS#11
        /// entries.
        /// </summary>
        public void Add(X509Certificate2 cert, int priority) {
            if (cert == null) {
                return;
            }
            var cc = new CertWithKey(cert);
            cc.Priority = priority;
            this.Add(cc);
        }

        /// <summary>
        /// An existing entry is replaced only by a strictly higher priority. For example, a stored
        /// 0 gives way to an incoming 100, but a second entry at 0 is dropped, so the first one
        /// added wins a tie.
        /// </summary>
        public void Add(CertWithKey cwk) {
            if (cwk == null) return;
            if (certs.ContainsKey(cwk.Id)) {
                if (certs[cwk.Id].Priority < cwk.Priority) {
                    // Replaces with higher priority
                    certs[cwk.Id] = cwk;
                }
            } else {
                certs.Add(cwk.Id, cwk);
            }
        }

        /// <summary>
        /// Returns the MS form of each stored entry, one per id.
        /// </summary>
        public X509Certificate2Collection GetMSCollection() {
            X509Certificate2Collection ret = new X509Certificate2Collection();
            foreach (var pair in certs) {
                ret.Add(pair.Value.MS);
            }
            return ret;
        }

        /// <summary>
        /// Builds the key from the certificate's raw bytes. The Dictionary indexer throws
        /// KeyNotFoundException when no entry has that id.
        /// </summary>
        public CertWithKey getCertWithKey(X509Certificate2 cert) {
            CertSha1Id id = new CertSha1Id(cert.RawData);
            return certs[id];
        }

        public int Count {
            get { return certs.Count; }
        }

        /// <summary>
        /// Yields the stored values, not the key/value pairs.
        /// </summary>
        IEnumerator<CertWithKey> IEnumerable<CertWithKey>.GetEnumerator() {
            foreach (var pair in certs) {
                yield return pair.Value;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            foreach (var pair in certs) {
                yield return pair.Value;
            }
       }

        /// <summary>
        /// Each entry goes through Add, so the higher-priority rule decides conflicts with entries
        /// already present.
        /// </summary>
        public void AddRange(CertWithKeyCollection colPKCS11) {
            foreach(CertWithKey cwk in colPKCS11) {
                this.Add(cwk);
            }
        }
    }

    /// <summary>
    /// Remote object that the other process calls into this process.
    /// </summary>
    public class Client2Server : MarshalByRefObject {
        /// <summary>
        /// Starts the back-channel server on the most recent server instance under the given name,
        /// and reports true without checking the outcome.
        /// </summary>
        public bool setBackChannel(String nchannel) {
            Remoting.lastServerInstance.StartServerBack(nchannel);
            return true;
        }

        /// <summary>
        /// Ends the whole process with exit code 0.
        /// </summary>
        public void ForceExitProgram() {
            // Stop Client by User
            System.Environment.Exit(0);
        }

        /// <summary>
        /// Only ever returns true. isUp treats a thrown remoting exception as the failure signal.
        /// </summary>
        public bool ping() {
            return true;
        }
    }

    /// <summary>
    /// Endpoint for calls in the opposite direction. Its start simply forwards to the latest server
    /// instance.
    /// </summary>
    public class Server2Client : MarshalByRefObject {

        public bool ping() {
            return true;
        }

        public void start() {
            Remoting.lastServerInstance.start();
        }
    }

}
