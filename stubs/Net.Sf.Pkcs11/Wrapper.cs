// Stand-in for the Net.Sf.Pkcs11.Wrapper constants that PKCS11_proxy names; values are the PKCS#11 ones.
namespace Net.Sf.Pkcs11.Wrapper
{
    public enum CKO : uint { CERTIFICATE = 1, PRIVATE_KEY = 3 }

    public enum CKK : uint { RSA = 0 }

    public enum CKA : uint { CLASS = 0, LABEL = 3, VALUE = 0x11, CERTIFICATE_TYPE = 0x80, KEY_TYPE = 0x100, ID = 0x102, MODULUS = 0x120 }

    public enum CKM : uint { RSA_PKCS = 1 }

    public enum CKR : uint { PIN_INCORRECT = 0xA0, PIN_INVALID = 0xA1, PIN_LEN_RANGE = 0xA2, PIN_EXPIRED = 0xA3, PIN_LOCKED = 0xA4 }
}
