/*
 * Declares P/Invoke entry points for crypt32 and advapi32 store, key and hash functions, and the
 * constants passed to them. It also holds a helper that records each unmanaged block it allocates,
 * so one FreeAll call releases them all. The declarations keep no state: handles from
 * CryptCreateHash and CryptGetUserKey are the caller's to release with CryptDestroyHash and
 * CryptDestroyKey. A provider from CryptAcquireCertificatePrivateKey is released with
 * CryptReleaseContext, but only when pfCallerFreeProv comes back true.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    /// <summary>
    /// The Windows CryptoAPI calls CryptoAPISignHelper makes (crypt32/advapi32). Elsewhere the
    /// libraries are missing and the calls throw, which the signing engines catch.
    /// </summary>
    public static class CryptoAPI
    {
        public static class CONSTS
        {
            public const uint AT_KEYEXCHANGE = 1;
            public const uint AT_SIGNATURE = 2;
            /// <summary>
            /// Same value as AT_SIGNATURE, but this is a certificate property id, not a key spec.
            /// </summary>
            public const uint CERT_KEY_PROV_INFO_PROP_ID = 2;
            public const uint PROV_RSA_FULL = 1;
            public const uint PROV_RSA_AES = 24;
            /// <summary>
            /// With this flag, the property is set on the in-memory context only and is not written
            /// to the store.
            /// </summary>
            public const uint CERT_SET_PROPERTY_INHIBIT_PERSIST_FLAG = 0x40000000;
        }

        /// <summary>
        /// Used with CryptSetHashParam to put a precomputed hash value on a hash object instead of
        /// hashing data.
        /// </summary>
        public enum HashParameters : uint { HP_HASHVAL = 2 }

        /// <summary>
        /// Unicode layout, so the two names marshal as UTF-16 strings to match the native pwsz
        /// fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CRYPT_KEY_PROV_INFO
        {
            public string pwszContainerName;
            public string pwszProvName;
            public uint dwProvType;
            public uint dwFlags;
            public uint cProvParam;
            public IntPtr rgProvParam;
            public uint dwKeySpec;
        }

        [DllImport("crypt32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr CertOpenSystemStore(IntPtr hProv, string szSubsystemProtocol);

        [DllImport("crypt32.dll", SetLastError = true)]
        public static extern IntPtr CertFindCertificateInStore(IntPtr hCertStore, uint dwCertEncodingType, uint dwFindFlags, uint dwFindType, IntPtr pvFindPara, IntPtr pPrevCertContext);

        /// <summary>
        /// Called first with a null pvData to learn the size in pcbData, then again with a buffer
        /// of that size.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError = true)]
        public static extern bool CertGetCertificateContextProperty(IntPtr pCertContext, uint dwPropId, IntPtr pvData, ref uint pcbData);

        [DllImport("crypt32.dll", SetLastError = true)]
        public static extern bool CertSetCertificateContextProperty(IntPtr pCertContext, uint dwPropId, uint dwFlags, IntPtr pvData);

        /// <summary>
        /// pfCallerFreeProv comes back true when the caller owns the provider handle and must
        /// release it.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError = true)]
        public static extern bool CryptAcquireCertificatePrivateKey(IntPtr pCert, uint dwFlags, IntPtr pvReserved, ref IntPtr phCryptProv, ref uint pdwKeySpec, ref bool pfCallerFreeProv);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptGetUserKey(IntPtr hProv, uint dwKeySpec, out IntPtr phUserKey);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptGetKeyParam(IntPtr hKey, uint dwParam, IntPtr pbData, ref uint pdwDataLen, uint dwFlags);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptCreateHash(IntPtr hProv, uint algId, IntPtr hKey, uint dwFlags, out IntPtr phHash);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptSetHashParam(IntPtr hHash, HashParameters dwParam, byte[] pbData, uint dwFlags);

        /// <summary>
        /// CryptoAPI writes the signature in little-endian byte order, and a null pbSignature asks
        /// for the length only.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool CryptSignHash(IntPtr hHash, uint dwKeySpec, IntPtr sDescription, uint dwFlags, IntPtr pbSignature, out uint pdwSigLen);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptDestroyHash(IntPtr hHash);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptDestroyKey(IntPtr hKey);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptReleaseContext(IntPtr hProv, uint dwFlags);
    }

    /// <summary>
    /// Unmanaged buffers released together by FreeAll.
    /// </summary>
    public class MarshalAllocManager
    {
        private List<IntPtr> blocks = new List<IntPtr>();

        public IntPtr Alloc(int size)
        {
            // AllocHGlobal throws OutOfMemoryException on failure, so a failed block is never
            // recorded.
            IntPtr p = Marshal.AllocHGlobal(size);
            blocks.Add(p);
            return p;
        }

        /// <summary>
        /// Blocks are freed only here. Pointers from Alloc are invalid afterwards, and the emptied
        /// list lets the manager be reused.
        /// </summary>
        public void FreeAll()
        {
            foreach (IntPtr p in blocks)
                Marshal.FreeHGlobal(p);
            blocks.Clear();
        }
    }
}
