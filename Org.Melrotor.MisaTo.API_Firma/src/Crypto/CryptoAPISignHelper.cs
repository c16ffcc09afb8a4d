/*
 * Signs a digest that was already computed, using a certificate's private key through the Windows
 * CryptoAPI. It first finds the certificate's context in the user's MY store and may rewrite that
 * context's key-provider info to the RSA-AES provider type. It then hashes by setting the hash
 * value directly, signs, and reverses the byte order. Finally it RSA-decrypts the signature with
 * the certificate's public key through BouncyCastle and keeps the result only if the embedded
 * digest equals the input hash. Every failure, including an unmapped digest algorithm, ends in
 * null rather than an exception, and every native buffer comes from one MarshalAllocManager that
 * is freed at the end.
 */
using Org.BouncyCastle.X509;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using Org.BouncyCastle.Asn1.X509;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    public class CryptoAPISignHelper
    {
        /// <summary>
        /// Combines the X509 and PKCS#7 ASN encoding flags. The operands are compile-time
        /// constants, so it does not matter that they are declared after this static field.
        /// </summary>
        private static uint MY_ENCODING_TYPE = X509_ASN_ENCODING | PKCS_7_ASN_ENCODING;
        private const string MY = "MY";
        private const uint PKCS_7_ASN_ENCODING = 0x00010000;
        private const uint X509_ASN_ENCODING = 0x00000001;
        private const uint CERT_FIND_SUBJECT_STR = 0x00080007;
        private const uint CERT_FIND_EXISTING = 0x000D0000;

        /// <summary>
        /// Maps the dotted OIDs of SHA-1, SHA-256, SHA-384 and SHA-512 to the algorithm ids handed
        /// to CryptCreateHash. No other digest algorithm can be signed here.
        /// </summary>
        private static Dictionary<string, int> OID2CAPI = new Dictionary<string, int> { 
            {Org.BouncyCastle.Asn1.Oiw.OiwObjectIdentifiers.IdSha1.Id, 0x00008004},
            {Org.BouncyCastle.Asn1.Nist.NistObjectIdentifiers.IdSha256.Id, 0x0000800c},
            {Org.BouncyCastle.Asn1.Nist.NistObjectIdentifiers.IdSha384.Id, 0x0000800d},
            {Org.BouncyCastle.Asn1.Nist.NistObjectIdentifiers.IdSha512.Id, 0x0000800e}
        };


        /// <summary>
        /// Returns the raw signature bytes, in the reversed order BouncyCastle reads, or null. The
        /// hash inside digest is signed as is and is not recomputed.
        /// </summary>
        public static byte[] tryCryptoAPISignHash(Digest digest, X509Certificate2 cert)
        {
            // -1 means the algorithm is missing from OID2CAPI, so the method returns before any
            // store or native memory is touched.
            int HashOID = GetCryptoAPIOIDCode(digest.digestAlg.id);
            if (HashOID == -1)
            {
                return null;
            }

            IntPtr hProv = IntPtr.Zero;
            // This is only a starting value: CryptAcquireCertificatePrivateKey overwrites it by
            // ref with the key spec it actually finds.
            uint dwKeySpec = CryptoAPI.CONSTS.AT_SIGNATURE;
            bool pfCallerFreeProv = false;
            IntPtr hKey = IntPtr.Zero;
            IntPtr hCryptFreeProv = IntPtr.Zero;
            IntPtr hStore = IntPtr.Zero;
            bool bSuccess = false;
            IntPtr pCertCtx = IntPtr.Zero;

            byte[] SignValue = null;
            MarshalAllocManager parent = new MarshalAllocManager();
            try
            {

                // Opens the current user's MY store and, with CERT_FIND_EXISTING, looks up the
                // store's own context that matches cert.Handle. The property changes below act on
                // that context.
                hStore = CryptoAPI.CertOpenSystemStore(hCryptFreeProv, CryptoAPISignHelper.MY);
                pCertCtx = CryptoAPI.CertFindCertificateInStore(hStore, CryptoAPISignHelper.MY_ENCODING_TYPE,
                    0, CryptoAPISignHelper.CERT_FIND_EXISTING,
                    cert.Handle, IntPtr.Zero);

                bSuccess = false;

                uint pdwDataLen = 0;

                // Two-call pattern: a null buffer returns the required size in pdwDataLen, and the
                // second call fills a buffer of that size.
                bSuccess = CryptoAPI.CertGetCertificateContextProperty(pCertCtx,
                CryptoAPI.CONSTS.CERT_KEY_PROV_INFO_PROP_ID,
                IntPtr.Zero,
                ref pdwDataLen);
                if (!bSuccess)
                {
                    throw new CryptographicException("CertGetCertificateContextProperty error.");
                }
                IntPtr pvData = parent.Alloc((int)pdwDataLen);
                bSuccess = CryptoAPI.CertGetCertificateContextProperty(pCertCtx,
                CryptoAPI.CONSTS.CERT_KEY_PROV_INFO_PROP_ID,
                pvData,
                ref pdwDataLen);
                if (!bSuccess)
                {
                    throw new CryptographicException("CertGetCertificateContextProperty error.");
                }

                CryptoAPI.CRYPT_KEY_PROV_INFO info = (CryptoAPI.CRYPT_KEY_PROV_INFO)Marshal.PtrToStructure(pvData, typeof(CryptoAPI.CRYPT_KEY_PROV_INFO));

                // Only the two named providers with type PROV_RSA_FULL are switched to the RSA-AES
                // provider type. On Win32NT with a major version of 5 or lower, the "(Prototype)"
                // provider name is used instead. Any other provider is left unchanged.
                if (info.pwszProvName == "Microsoft Enhanced Cryptographic Provider v1.0" ||
                    info.pwszProvName == "Microsoft Strong Cryptographic Provider")
                {
                    if (info.dwProvType == CryptoAPI.CONSTS.PROV_RSA_FULL)
                    {
                        if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major <= 5)
                        {
                            info.pwszProvName = (string)"Microsoft Enhanced RSA and AES Cryptographic Provider (Prototype)";
                        }
                        else
                        {
                            info.pwszProvName = (string)"Microsoft Enhanced RSA and AES Cryptographic Provider";
                        }
                        info.dwProvType = CryptoAPI.CONSTS.PROV_RSA_AES;
                        IntPtr infoLoc = parent.Alloc(Marshal.SizeOf(typeof(CryptoAPI.CRYPT_KEY_PROV_INFO)));
                        Marshal.StructureToPtr(info, infoLoc, false);
                        // Stores the changed struct, marshalled into infoLoc, on the certificate
                        // context.
                        bSuccess = CryptoAPI.CertSetCertificateContextProperty(pCertCtx,
                                  2,
                                  0,
                                  infoLoc);
                        // Only last error 5 triggers a retry, this time with
                        // CERT_SET_PROPERTY_INHIBIT_PERSIST_FLAG, so the change is not written
                        // back to the store. Any other error leaves the context as it was, and the
                        // method carries on.
                        if (!bSuccess)
                        {
                            int lastErr = Marshal.GetLastWin32Error();
                            if (lastErr == 5)
                            {
                                bSuccess = CryptoAPI.CertSetCertificateContextProperty(pCertCtx,
                                  2,
                                  CryptoAPI.CONSTS.CERT_SET_PROPERTY_INHIBIT_PERSIST_FLAG,
                                  infoLoc);
                                if (!bSuccess)
                                {
                                    lastErr = Marshal.GetLastWin32Error();
                                }
                            }

                        }
                    }
                }

                // Reads the property back with the same size-then-fill calls; a failure throws,
                // which the catch turns into null. The later provider-name check uses the local
                // info struct, not this new buffer.
                pdwDataLen = 0;

                bSuccess = CryptoAPI.CertGetCertificateContextProperty(pCertCtx,
                CryptoAPI.CONSTS.CERT_KEY_PROV_INFO_PROP_ID,
                IntPtr.Zero,
                ref pdwDataLen);
                if (!bSuccess)
                {
                    throw new Exception("Malo");
                }
                pvData = parent.Alloc((int)pdwDataLen);
                bSuccess = CryptoAPI.CertGetCertificateContextProperty(pCertCtx,
                CryptoAPI.CONSTS.CERT_KEY_PROV_INFO_PROP_ID,
                pvData,
                ref pdwDataLen);
                if (!bSuccess)
                {
                    throw new Exception("Malo");
                }


                bSuccess = false;
                // Fills hProv, dwKeySpec and pfCallerFreeProv by reference. pfCallerFreeProv
                // decides whether the context is released after signing.
                bSuccess = CryptoAPI.CryptAcquireCertificatePrivateKey(pCertCtx,
                        0x00000001,
                        IntPtr.Zero,
                        ref hProv,
                        ref dwKeySpec,
                        ref pfCallerFreeProv);

                IntPtr phCryptKey = IntPtr.Zero;

                bSuccess = false;
                bSuccess = CryptoAPI.CryptGetUserKey(hProv, dwKeySpec, out phCryptKey);

                bSuccess = false;

                uint pcbData = 0;
                // Key parameter 7 is read with the size-then-fill pattern, and its first four
                // bytes choose the key spec used for signing.
                bSuccess = CryptoAPI.CryptGetKeyParam(phCryptKey, 7, IntPtr.Zero, ref pcbData, 0);
                IntPtr pData = parent.Alloc((int)pcbData);
                bSuccess = false;
                bSuccess = CryptoAPI.CryptGetKeyParam(phCryptKey, 7, pData, ref pcbData, 0);

                // read the first bytes
                int aid = Marshal.ReadInt32(pData);
                uint signType = 0;
                // Two codes map to AT_KEYEXCHANGE and two to AT_SIGNATURE. Any other code is
                // accepted only for the "UJI Clauer CSP" provider, as AT_SIGNATURE. Because the
                // local struct was rewritten only for the two Microsoft names, this check sees
                // that provider's own name.
                switch (aid)
                {
                    case 0xA400:
                    case 0xAA01:
                        signType = CryptoAPI.CONSTS.AT_KEYEXCHANGE;
                        break;
                    case 0x2200:
                    case 0x2400:
                        signType = CryptoAPI.CONSTS.AT_SIGNATURE;
                        break;
                    default:
                        if (info.pwszProvName == "UJI Clauer CSP")
                        {
                            signType = CryptoAPI.CONSTS.AT_SIGNATURE;
                        }
                        else
                        {
                            throw new CryptographicException("Unknown key type.");
                        }
                        break;
                }

                bSuccess = false;
                // hKey receives the hash object's handle, created in hProv with the mapped
                // algorithm id.
                bSuccess = CryptoAPI.CryptCreateHash(
                    hProv,
                    (uint)HashOID,
                    IntPtr.Zero,
                    0,
                    out hKey);
                if (!bSuccess)
                {
                    int lastErr = Marshal.GetLastWin32Error();
                }

                bSuccess = false;
                byte[] hashValue = digest.getHash();
                // HP_HASHVAL installs the precomputed hash value, so no data is hashed and the
                // digest's bytes are signed directly.
                bSuccess = CryptoAPI.CryptSetHashParam(
                    hKey,
                    CryptoAPI.HashParameters.HP_HASHVAL,
                   hashValue,
                    0);

                bSuccess = false;
                uint pdwSigLen = 0;
                // First call with a null buffer only reports the signature length; the second call
                // writes the signature into hsSignature.
                bSuccess = CryptoAPI.CryptSignHash(
                    hKey,
                    signType,
                    IntPtr.Zero,
                    0,
                    IntPtr.Zero,
                    out pdwSigLen);

                IntPtr hsSignature = parent.Alloc((int)pdwSigLen);
                bSuccess = false;
                bSuccess = CryptoAPI.CryptSignHash(
                    hKey,
                    signType,
                    IntPtr.Zero,
                    0,
                    hsSignature,
                    out pdwSigLen);
                if (!bSuccess)
                {
                    int lastError = Marshal.GetLastWin32Error();
                }

                SignValue = new Byte[pdwSigLen];

                Marshal.Copy(hsSignature, SignValue, 0, (int)pdwSigLen);

                bSuccess = false;
                bSuccess = CryptoAPI.CryptDestroyHash(hKey);
                bSuccess = false;
                bSuccess = CryptoAPI.CryptDestroyKey(phCryptKey);

                bSuccess = false;
                // The provider context is released only when CryptAcquireCertificatePrivateKey
                // reported that the caller must free it.
                if (pfCallerFreeProv)
                    bSuccess = CryptoAPI.CryptReleaseContext(
                        hProv,
                        0);

                X509CertificateParser x509Par = new X509CertificateParser();

                Org.BouncyCastle.X509.X509Certificate x509 = x509Par.ReadCertificate(cert.RawData);

                // CryptSignHash returns the signature little-endian, while BouncyCastle's RSA
                // expects big-endian, so the bytes are reversed; for example, {0x01,0x02,0x03}
                // becomes {0x03,0x02,0x01}.
                SignValue = invertArray(SignValue);

                // Init(false, publicKey) sets up decryption with the public key. This recovers the
                // PKCS#1 block, which is parsed as a DigestInfo.
                Org.BouncyCastle.Crypto.IBufferedCipher cipher = Org.BouncyCastle.Security.CipherUtilities.GetCipher("RSA//PKCS1Padding");
                cipher.Init(false, x509.GetPublicKey());

                byte[] decrypt = cipher.DoFinal(SignValue);
                DigestInfo digestInfo = DigestInfo.GetInstance(Org.BouncyCastle.Asn1.Asn1Object.FromByteArray(decrypt));

                // A signature whose embedded digest differs from the hash that was signed is
                // thrown away, so the caller gets null.
                if (!CryptoUtils.CompareArray(digestInfo.GetDigest(), hashValue))
                {
                    SignValue = null;
                }
            }
            catch
            {
                SignValue = null;
            }

            // Runs on both the success and failure paths, and frees every buffer taken through
            // parent.Alloc.
            parent.FreeAll();

            return SignValue;
        }

        /// <summary>
        /// Returns a new reversed array and leaves the input unchanged; an empty input gives an
        /// empty array.
        /// </summary>
        private static byte[] invertArray(byte[] resultSigned)
        {
            byte[] retval = new byte[resultSigned.Length];
            for (int i = 0; i < resultSigned.Length; i++)
            {
                retval[retval.Length - i - 1] = resultSigned[i];
            }
            return retval;
        }

        /// <summary>
        /// Looks the algorithm up by its dotted Id string and returns -1 when OID2CAPI has no entry
        /// for it.
        /// </summary>
        private static int GetCryptoAPIOIDCode(Org.BouncyCastle.Asn1.DerObjectIdentifier derObjectIdentifier)
        {
            if (OID2CAPI.ContainsKey(derObjectIdentifier.Id))
            {
                return OID2CAPI[derObjectIdentifier.Id];
            }
            return -1;
        }
    }
}
