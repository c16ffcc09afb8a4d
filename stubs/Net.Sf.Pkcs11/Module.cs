// Stand-in for the Net.Sf.Pkcs11 wrapper (module, slots, token, session) that PKCS11_proxy's PKCS11Module
// calls; every call is handed on to Pkcs11Interop 5.3.0, which talks to the real PKCS#11 module.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Net.Pkcs11Interop.HighLevelAPI;
using Net.Sf.Pkcs11.Objects;
using Net.Sf.Pkcs11.Wrapper;
using P11 = Net.Pkcs11Interop.Common;

namespace Net.Sf.Pkcs11
{
    public enum UserType : uint { SO = 0, USER = 1 }

    /// <summary>A PKCS#11 error, with its return value.</summary>
    public class TokenException : Exception
    {
        public readonly CKR ErrorCode;

        public TokenException(CKR errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }
    }

    public class Module
    {
        private static readonly Pkcs11InteropFactories factories = new Pkcs11InteropFactories();
        private readonly string path;
        private IPkcs11Library lib;

        private Module(string path)
        {
            this.path = path;
        }

        public static Module GetInstance(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("PKCS#11 module not found", path);
            return new Module(path);
        }

        /// <summary>Loads the module and calls C_Initialize.</summary>
        public void Initialize()
        {
            lib = Session.Call(() => factories.Pkcs11LibraryFactory.LoadPkcs11Library(factories, path, P11.AppType.MultiThreaded));
        }

        public Slot[] GetSlotList(bool tokenPresent)
        {
            List<ISlot> list = Session.Call(() => lib.GetSlotList(tokenPresent ? P11.SlotsType.WithTokenPresent : P11.SlotsType.WithOrWithoutTokenPresent));
            return list.ConvertAll(s => new Slot(s)).ToArray();
        }

        /// <summary>Calls C_Finalize and unloads the module.</summary>
        public void Finalize_()
        {
            if (lib != null)
                lib.Dispose();
            lib = null;
        }
    }

    public class Slot
    {
        private readonly ISlot slot;

        internal Slot(ISlot slot)
        {
            this.slot = slot;
        }

        public uint SlotId
        {
            get { return (uint)slot.SlotId; }
        }

        public Token Token
        {
            get { return new Token(slot); }
        }
    }

    public class Token
    {
        private readonly ISlot slot;

        internal Token(ISlot slot)
        {
            this.slot = slot;
        }

        /// <summary>Read from the token at each call.</summary>
        public TokenInfo TokenInfo
        {
            get { return new TokenInfo(Session.Call(() => slot.GetTokenInfo())); }
        }

        public Session OpenSession(bool readOnly)
        {
            return new Session(Session.Call(() => slot.OpenSession(readOnly ? P11.SessionType.ReadOnly : P11.SessionType.ReadWrite)));
        }
    }

    /// <summary>
    /// Major and Minor are never set in this stub, so both always read 0, whereas the library
    /// reports the version that the module or token gives.
    /// </summary>
    public class Version
    {
        public byte Major { get; private set; }
        public byte Minor { get; private set; }
    }

    public class TokenInfo
    {
        private readonly ITokenInfo i;

        internal TokenInfo(ITokenInfo info)
        {
            i = info;
        }

        public string Label { get { return i.Label; } }
        public string ManufacturerID { get { return i.ManufacturerId; } }
        public string Model { get { return i.Model; } }
        public string SerialNumber { get { return i.SerialNumber; } }
        public byte[] LabelByte { get { return Encoding.UTF8.GetBytes(i.Label); } }
        public byte[] ManufacturerIDByte { get { return Encoding.UTF8.GetBytes(i.ManufacturerId); } }
        public byte[] ModelByte { get { return Encoding.UTF8.GetBytes(i.Model); } }
        public byte[] SerialNumberByte { get { return Encoding.UTF8.GetBytes(i.SerialNumber); } }
        public long MaxSessionCount { get { return (long)i.MaxSessionCount; } }
        public long SessionCount { get { return (long)i.SessionCount; } }
        public long MaxRwSessionCount { get { return (long)i.MaxRwSessionCount; } }
        public long RwSessionCount { get { return (long)i.RwSessionCount; } }
        public long MaxPinLen { get { return (long)i.MaxPinLen; } }
        public long MinPinLen { get { return (long)i.MinPinLen; } }
        public long TotalPublicMemory { get { return (long)i.TotalPublicMemory; } }
        public long FreePublicMemory { get { return (long)i.FreePublicMemory; } }
        public long TotalPrivateMemory { get { return (long)i.TotalPrivateMemory; } }
        public long FreePrivateMemory { get { return (long)i.FreePrivateMemory; } }
        public DateTime Time { get { return i.UtcTime ?? DateTime.MinValue; } }
        public bool Rng { get { return i.TokenFlags.Rng; } }
        public bool WriteProtected { get { return i.TokenFlags.WriteProtected; } }
        public bool LoginRequired { get { return i.TokenFlags.LoginRequired; } }
        public bool UserPinInitialized { get { return i.TokenFlags.UserPinInitialized; } }
        public bool RestoreKeyNotNeeded { get { return i.TokenFlags.RestoreKeyNotNeeded; } }
        public bool ClockOnToken { get { return i.TokenFlags.ClockOnToken; } }
        public bool ProtectedAuthenticationPath { get { return i.TokenFlags.ProtectedAuthenticationPath; } }
        public bool DualCryptoOperations { get { return i.TokenFlags.DualCryptoOperations; } }
        public bool TokenInitialized { get { return i.TokenFlags.TokenInitialized; } }
        public bool SecondaryAuthentication { get { return i.TokenFlags.SecondaryAuthentication; } }
        public bool UserPinCountLow { get { return i.TokenFlags.UserPinCountLow; } }
        public bool UserPinFinalTry { get { return i.TokenFlags.UserPinFinalTry; } }
        public bool UserPinLocked { get { return i.TokenFlags.UserPinLocked; } }
        public bool UserPinToBeChanged { get { return i.TokenFlags.UserPinToBeChanged; } }
        public bool SoPinCountLow { get { return i.TokenFlags.SoPinCountLow; } }
        public bool SoPinFinalTry { get { return i.TokenFlags.SoPinFinalTry; } }
        public bool SoPinLocked { get { return i.TokenFlags.SoPinLocked; } }
        public bool SoPinToBeChanged { get { return i.TokenFlags.SoPinToBeChanged; } }
    }

    public class Mechanism
    {
        internal readonly CKM Type;

        public Mechanism(CKM type)
        {
            Type = type;
        }
    }

    public class Session
    {
        internal readonly ISession Inner;
        private Mechanism signMechanism;
        private P11Object signKey;

        internal Session(ISession inner)
        {
            Inner = inner;
        }

        /// <summary>Runs a Pkcs11Interop call, turning its PKCS#11 errors into TokenException.</summary>
        internal static T Call<T>(Func<T> f)
        {
            try
            {
                return f();
            }
            catch (P11.Pkcs11Exception e)
            {
                throw new TokenException((CKR)(uint)e.RV, e.Message);
            }
        }

        private static void Call(Action a)
        {
            Call(() => { a(); return 0; });
        }

        public void Login(UserType userType, char[] pin)
        {
            Call(() => Inner.Login((P11.CKU)(uint)userType, Encoding.UTF8.GetBytes(pin)));
        }

        public void FindObjectsInit(P11Attribute[] template)
        {
            List<IObjectAttribute> attrs = new List<IObjectAttribute>();
            foreach (P11Attribute a in template)
                attrs.Add(a.ToInterop(Inner));
            Call(() => Inner.FindObjectsInit(attrs));
        }

        public P11Object[] FindObjects(int maxCount)
        {
            List<IObjectHandle> found = Call(() => Inner.FindObjects(maxCount));
            return found.ConvertAll(h => P11Object.Make(this, h)).ToArray();
        }

        public void FindObjectsFinal()
        {
            Call(() => Inner.FindObjectsFinal());
        }

        public void CloseSession()
        {
            Call(() => Inner.CloseSession());
        }

        /// <summary>
        /// Only remembers the mechanism and key. C_SignInit is not called here: Pkcs11Interop's
        /// Sign calls it together with C_Sign, so a bad key or mechanism fails at Sign. The library
        /// instead calls C_SignInit in SignInit.
        /// </summary>
        public void SignInit(Mechanism mechanism, RSAPrivateKey key)
        {
            signMechanism = mechanism;
            signKey = key;
        }

        /// <summary>
        /// Without an earlier SignInit this throws NullReferenceException, not the TokenException
        /// for CKR_OPERATION_NOT_INITIALIZED that the library gives.
        /// </summary>
        public byte[] Sign(byte[] data)
        {
            IMechanism mech = Inner.Factories.MechanismFactory.Create((P11.CKM)signMechanism.Type);
            return Call(() => Inner.Sign(mech, signKey.Handle, data));
        }
    }
}
