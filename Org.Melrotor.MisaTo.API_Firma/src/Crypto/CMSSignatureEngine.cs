/*
 * Produces CMS (PKCS#7) and CAdES signatures with BouncyCastle, while the private-key operation
 * itself runs in this class, through a delegate handed to the signed-data generator.
 * DoSignatureToCms does the core work. It digests the data and checks the certificate chain. It
 * then builds dictionaries of signed and unsigned attributes according to cmstype and
 * signatureType, generates the CmsSignedData and can add a timestamp through incrustTS.
 * DoSignature and DoSignatureToFile wrap it, returning encoded bytes or writing the output and
 * signature files through IOStreams. The fields sign and DigestFromData are set by
 * DoSignatureToCms and read by cryptHash while the generator runs, so cryptHash only works inside
 * a DoSignatureToCms call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using Org.BouncyCastle.Cms;
using AttributeTable = Org.BouncyCastle.Asn1.Cms.AttributeTable;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.Crypto.Digests;
using Org.Melrotor.MisaTo.API_Firma.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Asn1.Tsp;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Asn1.Esf;
using Org.BouncyCastle.Asn1.Utilities;
using Org.BouncyCastle.Asn1.Ess;
using Org.BouncyCastle.Utilities;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Org.Melrotor.MisaTo.PKCS11_proxy;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    /// <summary>
    /// Every call to DoSignatureToCms overwrites the instance fields (sign, DigestFromData,
    /// failPDFRevocAttr, lastHashCrypted), so overlapping signatures on one instance would mix
    /// their state.
    /// </summary>
    public class CMSSignatureEngine
    {
        /// <summary>
        /// Proxy used only by the PKCS11 branch of cryptHash; while it is null, signing with a
        /// PKCS11 certificate ends in a CryptographicException.
        /// </summary>
        private PKCS11Control pkcs11_control = null;
        /// <summary>
        /// Hex form of the content digest from the last DoSignatureToCms; it is set whether or not
        /// signed attributes are built.
        /// </summary>
        public string lastHashCrypted = null;
        /// <summary>
        /// Configuration of the signature in progress, assigned at the start of DoSignatureToCms so
        /// that cryptHash, called back from the generator, can reach the certificate manager and
        /// log.
        /// </summary>
        SignConfig sign;
        /// <summary>
        /// Content digest from the latest DoSignatureToCms; cryptHash uses it in place of the bytes
        /// it is given when those bytes are empty.
        /// </summary>
        Digest DigestFromData;
        /// <summary>
        /// Starts each DoSignatureToCms as true and is cleared when a revocation attribute is added
        /// to the signed attributes; for a CAdES-XL PDF signature it ends up reflecting whether
        /// GetPDFSignedAttribute returned anything.
        /// </summary>
        private bool failPDFRevocAttr = true;

        /// <summary>
        /// Read after a DoSignatureToCms call to learn whether the revocation attribute could not
        /// be added.
        /// </summary>
        public bool isPDFFailAttribute()
        {
            return failPDFRevocAttr;
        }
        /// <summary>
        /// Must be called before signing with a PKCS11 certificate, because cryptHash reads the
        /// proxy only at signing time.
        /// </summary>
        public void SetPKCS11(PKCS11Control pkcs11_control)
        {
            this.pkcs11_control = pkcs11_control;
        }


        //Esta función se encarga de generar la firma sobre el contenido de data. El resto de parámetros van incluiddos en el objeto sign de tipo SignConfig.
        //Los datos se guardarán en el fichero que devuelve el modo de salida.
        public ResultDetailed DoSignatureToFile(SignConfig sign, DataToSign data)
        {
            // The file path needs stream data: the stream branch of DoSignatureToCms leaves the
            // content out of the CMS, and that content is written through the streams set up here.
            if (!data.IsStream())
            {
                throw new Exception("DoSignatureToFile requiere DataToSign por Stream");
            }
            IOStreams streams = data.outStreams;
            string pathOut = null;
            string pathSign = null;
            ResultDetailed result;
            /**Generación de los ficheros de salida y selección de streams*/
            try
            {
                /**Obtención de los paths*/
                pathOut = sign.genericConfig.modoDeSalida.getPathSalida(data.FileName, sign);
                // A null output path is turned into an IOException so that the catch below reports
                // it as a FAIL before any signing starts.
                if (pathOut == null)
                {
                    throw new IOException(Lang.getString("Problem on file access"));
                }
                // A separate "outfile" stream is registered only when the output path differs from
                // the source file name.
                if (pathOut != data.FileName)
                {
                    streams.Add("outfile", pathOut);
                }
                pathSign = sign.genericConfig.modoDeSalida.getPathFirma(data.FileName, sign);
                if (pathSign == null)
                {
                    throw new IOException(Lang.getString("Problem on file access"));
                }
                // The signature file is registered in every case; it receives either the encoded
                // CMS or the streamed attached structure.
                streams.Add("signfile", pathSign);

            }
            catch (IOException e)
            {
                // Path problems are logged, the file status is set to ERROR and FAIL is returned,
                // so nothing is signed.
                sign.LogReg.Log(e);
                sign.change_status(data.FileName, status.ERROR, e.Message);
                result = new ResultDetailed(ResultDetailed.Result.FAIL, e.Message);
                return result;
            }
            /**Fin generación */

            sign.change_status(data.FileName, status.PROCESSING);

            CmsSignedDataStreamGenerator cms_stream = null;
            Stream sigStream = null;
            // In attached mode a streaming generator is opened over the signature file before
            // signing, and the signer info is added to it afterwards. The certificate chain and
            // digest algorithm are registered up front because the streaming generator writes them
            // while the content flows.
            if (sign.attachSignature)
            {
                /*atached signature */
                cms_stream = new CmsSignedDataStreamGenerator();
                // The digest algorithm is resolved from the configured name; it must match the one
                // DoSignatureToCms uses for RSA keys, or the streamed digest and the signer info
                // would disagree.
                cms_stream.AddDigests(DigestAlgorithm.FromName(sign.signAlgorithm).id.Id);
                //Añadimos cadena de certificados
                List<Org.BouncyCastle.X509.X509Certificate> certList = new List<Org.BouncyCastle.X509.X509Certificate>(sign.certConfig.mgr.GetSimpleChain());
                IStore<Org.BouncyCastle.X509.X509Certificate> certs = CollectionUtilities.CreateStore(certList);
                cms_stream.AddCertificates(certs);
                sigStream = streams.Open("signfile", FileMode.Create);

                // The second argument asks BouncyCastle to encapsulate the content, so the bytes
                // written to the returned stream end up inside the signature file.
                Stream outStream = cms_stream.Open(sigStream, true);
                // The generator's content stream is kept under "outfile2" so that it can be closed
                // by name after the signers are added.
                streams.Add("outfile2", outStream);

            }

            // Stream data makes DoSignatureToCms generate without a processable, so the CMS holds
            // only the signer info that is used below.
            CmsSignedData cms = DoSignatureToCms(sign, data, out result);

            try
            {
                if (result.HasResult(ResultDetailed.Result.OK))
                {
                    // The output file is closed before the signature file is written.
                    streams.Close("outfile");
                    // In detached mode the whole encoded CMS produced by DoSignatureToCms is
                    // written to the signature file in one call.
                    if (!sign.attachSignature)
                    {
                        Stream outstream = streams.Open("signfile", FileMode.Create);
                        byte[] ret = cms.GetEncoded();
                        outstream.Write(ret, 0, ret.Length);
                        outstream.Close();
                    }
                    else
                    {
                        ((CmsSignedGenerator)cms_stream).AddSigners(cms.GetSignerInfos());
                        streams.Close("outfile2");
                        streams.Close("signfile");
                    }
                    sign.change_status(data.FileName, status.FINISHED);
                    streams.CloseAll();
                }
                else
                {
                    // On a failed signature only the status is updated; the streams left open are
                    // handled by EraseAllOpen below.
                    sign.change_status(data.FileName, status.ERROR, result.info);
                }
            }
            /**Excepciones: Si el nombre de fichero es muy largo */
            catch (PathTooLongException e)
            {
                sign.LogReg.Log(e);
                sign.change_status(data.FileName, status.ERROR, Lang.getString("Output file name is too long. It can't be opened."));
                result = new ResultDetailed(ResultDetailed.Result.FAIL, Lang.getString("Output file name is too long. It can't be opened."));

            }
            /** Si hay algún problema en el acceso del fichero. */
            catch (IOException e)
            {
                sign.LogReg.Log(e);
                sign.change_status(data.FileName, status.ERROR, Lang.getString("Problem on file access"));
                result = new ResultDetailed(ResultDetailed.Result.FAIL, Lang.getString("Problem on file access"));
            }
            /** Resto de errores */
            catch (Exception e)
            {
                sign.LogReg.Log(e);
                sign.change_status(data.FileName, status.ERROR);
                // Relies on a conversion from the Result enum value to ResultDetailed, so this
                // failure carries no message.
                result = (ResultDetailed)ResultDetailed.Result.FAIL;
            }
            streams.EraseAllOpen();
            /* En cualquier caso se borra el fichero si ha habido algún problema */

            return result;
            /**Fin de guardado de fichero */

        }
        //Función que se encarga de generar la firma del documento que se indique en data con la configuración el mecanismo de firma en sign.
        public byte[] DoSignature(SignConfig sign, DataToSign data)
        {
            ResultDetailed result;
            CmsSignedData cms = DoSignatureToCms(sign, data, out result);
            if (result.HasResult(ResultDetailed.Result.FAIL))
            {
                return null;
            }

            return cms.GetEncoded();
        }
        /// <summary>
        /// Tests for a null CMS instead of the result: every path in DoSignatureToCms that returns
        /// null also leaves a FAIL result, so the two overloads agree.
        /// </summary>
        public byte[] DoSignature(SignConfig sign, DataToSign data, out ResultDetailed result)
        {
            CmsSignedData cms = DoSignatureToCms(sign, data, out result);
            if (cms == null)
            {
                return null;
            }

            return cms.GetEncoded();
        }

        /// <summary>
        /// Delegate called by CmsSignedDataGenerator to make the raw signature. It builds a Digest
        /// from the bytes it receives with the algorithm named by digestOID, signs that Digest with
        /// the key the certificate type selects, and returns the signature only after checking it
        /// against the certificate's public key. For a Windows-store certificate it returns null
        /// when no signature could be made and no exception was recorded.
        /// </summary>
        private byte[] cryptHash(byte[] hash, string encryptionOID, string digestOID)
        {
            CertWithKey mycert = sign.certConfig.mgr.GetCertificateWithKey();

            /* Explicitamente sólo soportamos RSA-SHAXXX y DSA-SHA1XXX */
            Digest d = null;
            // An empty input falls back to the content digest stored by DoSignatureToCms.
            if (hash.Length == 0) // If hash.Length = 0, data has COSIGN
                d = DigestFromData;
            else
                d = Digest.FromData(DigestAlgorithm.FromName(digestOID), hash);
            // Windows-store certificate: up to three signing routes are tried in order: CNG or the
            // CryptoAPI formatter, then CryptoAPISignHelper, then exporting the key into
            // BouncyCastle.
            if (mycert.Type == CertWithKey.certType.MS)
            {
                byte[] firma1 = null;
                Exception exception = null;
                bool isRSA = true;
                /**Soporte de firma RSA */
                try
                {
                    // The key type is read from the public key, and the same test in
                    // DoSignatureToCms picks the RSA or DSA encryption OID, so both sides agree.
                    if (mycert.MS.PublicKey.Key is RSACryptoServiceProvider)
                    {
                        // cryptHashCng returns null whenever a CNG key or the reflection route is
                        // not available, which drops through to the RSACryptoServiceProvider
                        // formatter below.
                        firma1 = cryptHashCng(d.digestAlg.GetName(), d.getHash(), mycert.MS);
                        if (firma1 == null)
                        {
                            RSACryptoServiceProvider rsaCSP = (RSACryptoServiceProvider)mycert.MS.PrivateKey;
                            sign.LogReg.Log("Preparando firma RSA");
                            RSAPKCS1SignatureFormatter rsaFormatter =
                            new RSAPKCS1SignatureFormatter(rsaCSP);
                            sign.LogReg.Log("Estableciendo algoritmo " + d.digestAlg.GetName());
                            rsaFormatter.SetHashAlgorithm(d.digestAlg.GetName());
                            byte[] hashValue = d.getHash();
                            sign.LogReg.Log("Firmando Hash " + Utils.ToHex(hashValue));
                            firma1 = rsaFormatter.CreateSignature(hashValue);
                            sign.LogReg.Log("Retornado " + Utils.ToHex(firma1));
                        }
                    }
                    else // Es DSA (DSA-SHA1)
                    {
                        // Only DSA with SHA-1 is handled here, matching the forced SHA1 digest in
                        // DoSignatureToCms for non-RSA keys.
                        DSACryptoServiceProvider dsaCSP = (DSACryptoServiceProvider)mycert.MS.PrivateKey;
                        DSASignatureFormatter dsaFormatter = new DSASignatureFormatter(dsaCSP);
                        isRSA = false;

                        dsaFormatter.SetHashAlgorithm("SHA1");
                        // SignHash returns r and s concatenated, while CMS expects a DER SEQUENCE
                        // of two INTEGERs, so the result goes through DSAMapToDer.
                        firma1 = DSAMapToDer(dsaCSP.SignHash(d.getHash(), null));
                    }
                }
                catch (Exception ex)
                {
                    // The first exception is kept in exception, so it is rethrown at the end when
                    // no signature passes verification, even if a later route produced bytes.
                    try
                    {
                        sign.LogReg.Log("Intento 1");
                        sign.LogReg.Log(ex);
                        exception = ex;
                        firma1 = CryptoAPISignHelper.tryCryptoAPISignHash(d, mycert.MS);
                    }
                    catch (Exception ex1)
                    {
                        try
                        {
                            sign.LogReg.Log("Intento 2");
                            sign.LogReg.Log(ex1);
                            // Last route: the private key is copied into BouncyCastle parameters.
                            // ExportParameters(true) throws for keys that cannot be exported, and
                            // the empty catch then leaves firma1 null.
                            AsymmetricAlgorithm privKey = mycert.MS.PrivateKey;
                            if (privKey is RSACryptoServiceProvider)
                            {
                                RSACryptoServiceProvider providerSigner = (RSACryptoServiceProvider)privKey;
                                RSAParameters pkey = providerSigner.ExportParameters(true);
                                RsaKeyParameters np = new RsaPrivateCrtKeyParameters(
                                    new Org.BouncyCastle.Math.BigInteger(1, pkey.Modulus),
                                    new Org.BouncyCastle.Math.BigInteger(1, pkey.Exponent),
                                    new Org.BouncyCastle.Math.BigInteger(1, pkey.Exponent),
                                    new Org.BouncyCastle.Math.BigInteger(1, pkey.P),
                                    new Org.BouncyCastle.Math.BigInteger(1, pkey.Q),
                                    new Org.BouncyCastle.Math.BigInteger(1, pkey.DP),
                                    new Org.BouncyCastle.Math.BigInteger(1, pkey.DQ),
                                    new Org.BouncyCastle.Math.BigInteger(1, pkey.InverseQ));
                                //Construye un DigestInfo, como hace el objeto RSA en Cryptoapi, y lo encripta con la clave privada captura del certificado
                                DigestInfo di = new DigestInfo(new AlgorithmIdentifier(d.digestAlg.id, DerNull.Instance), d.getHash());

                                // PKCS#1 v1.5 encryption of the encoded DigestInfo with the
                                // private key gives the same bytes as a standard RSA PKCS#1 v1.5
                                // signature.
                                IBufferedCipher cipherrsa = CipherUtilities.GetCipher("RSA//PKCS1Padding");
                                cipherrsa.Init(true, np);

                                firma1 = cipherrsa.DoFinal(di.GetEncoded());
                            }
                        }
                        catch
                        {
                            //Ni idea de lo que puede haber pasado... Nos vamos por donde hemos venido...
                        }
                    }
                }
                /*Si tenemos firma procedemos a su verificación */
                if (firma1 != null)
                {
                    try
                    {

                        // RSA check: the signature is decrypted with the public key, the recovered
                        // DigestInfo is parsed and compared with d; a mismatch falls through
                        // instead of throwing.
                        if (isRSA)
                        {
                            IBufferedCipher cipher = CipherUtilities.GetCipher("RSA//PKCS1Padding");
                            cipher.Init(false, mycert.BC.GetPublicKey());
                            byte[] res = cipher.DoFinal(firma1);

                            Digest test = Digest.FromDigestInfo(res);
                            if (test.compare(d))
                                return firma1;
                        }
                        else
                        {
                            //DSA
                            ISigner couprod = (ISigner)SignerUtilities.GetSigner("NONEwithDSA");
                            byte[] dsaHash = d.getHash();
                            couprod.Init(false, mycert.BC.GetPublicKey());
                            couprod.BlockUpdate(dsaHash, 0, dsaHash.Length);
                            if (couprod.VerifySignature(firma1))
                                return firma1;
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception during verification, such as malformed padding or DER,
                        // becomes a SignException; a plain mismatch does not reach here.
                        throw new SignException("Error in Cryptographic Verification", ResultDetailed.FailReason.Unknown);
                    }
                }
                // No verified signature: the first signing failure is rethrown if there was one,
                // otherwise null is returned.
                if (exception != null)
                {
                    throw exception;
                }
                return null;

                /***************FIN DE SOPORte A FIRMA RSA***************************/
            }
            else if (mycert.Type == CertWithKey.certType.PKCS11)
            {
                try
                {
                    // The token receives a DigestInfo (algorithm OID with NULL parameters plus the
                    // hash), so it only has to apply PKCS#1 padding and the private-key operation.
                    DigestInfo info = new DigestInfo(new AlgorithmIdentifier(d.digestAlg.id, DerNull.Instance), d.getHash());
                    if (pkcs11_control != null)
                    {
                        /* result es un Org.Melrotor.MisaTo.PKCS11_proxy.signingOperationResult de otra libreria de So PKCS11 */
                        signingOperationResult result = pkcs11_control.operations.DoPKCS1(mycert.Token, mycert.BC, info.GetEncoded());
                        // Only an OK result that carries a byte array is used; the signature is
                        // then checked the same way as in the RSA branch.
                        if (result.result == signingOperationResult.enumResult.OK && result.data is byte[])
                        {
                            byte[] firma = (byte[])result.data;
                            IBufferedCipher cipher = CipherUtilities.GetCipher("RSA//PKCS1Padding");
                            cipher.Init(false, mycert.BC.GetPublicKey());
                            byte[] res = cipher.DoFinal(firma);
                            Digest test = Digest.FromDigestInfo(res);
                            if (test.compare(d))
                                return firma;
                        }
                    }
                }
                catch { }
                // Every PKCS11 outcome that does not return a verified signature ends here,
                // including a null proxy, a non-OK result, a mismatch or any exception swallowed
                // above.
                throw new CryptographicException("Error in PKCS11.");
            }
            // Certificate types other than MS and PKCS11 get no signature.
            return null;
        }
        /// <summary>
        /// Signs through CNG by reflection over CryptoCNG.dll, loaded from the directory of the
        /// executing assembly. It gets the certificate's CNG private key with GetCngPrivateKey,
        /// wraps it in that library's RSACng, and calls SignHash(hash, CngAlgorithm(algName)). Any
        /// failure along the way returns null so that cryptHash can try the other routes.
        /// </summary>
        private byte[] cryptHashCng(string algName, byte[] hash, X509Certificate2 x509Certificate2)
        {
            try
            {
                string dllPath = Assembly.GetExecutingAssembly().Location;
                dllPath = Path.GetDirectoryName(dllPath) + "\\CryptoCNG.dll";
                Assembly ass = Assembly.LoadFrom(dllPath);
                Type xType = ass.GetType("Security.Cryptography.X509Certificates.X509Certificate2ExtensionMethods");
                MethodInfo staticMethodInfo = xType.GetMethod("GetCngPrivateKey",
                        BindingFlags.Public | BindingFlags.Static,
                        null,
                        new Type[] { typeof(X509Certificate2) },
                        null);

                Object key = staticMethodInfo.Invoke(null, new Object[] { x509Certificate2 });
                // A null key means the certificate has no CNG private key, and the caller then
                // uses the CryptoAPI provider.
                if (key == null)
                {
                    return null;
                }

                Type cngkeyType = null;
                // CngKey is looked up among the library's referenced assemblies, taking the first
                // assembly that defines it. If none does, the null type makes the constructor
                // lookup throw, and the catch turns that into null.
                foreach (AssemblyName asrefName in ass.GetReferencedAssemblies())
                {
                    Assembly asref = Assembly.Load(asrefName);
                    cngkeyType = asref.GetType("System.Security.Cryptography.CngKey");
                    if (cngkeyType != null)
                        break;
                }
                Type objectType = ass.GetType("Security.Cryptography.RSACng");
                ConstructorInfo rsaCngCtor = objectType.GetConstructor(
                            BindingFlags.Public | BindingFlags.Instance,
                            null,
                            new Type[] { cngkeyType },
                            null);
                Object rsaCng = rsaCngCtor.Invoke(new Object[] { key });

                Type cngType = null;
                foreach (AssemblyName asrefName in ass.GetReferencedAssemblies())
                {
                    Assembly asref = Assembly.Load(asrefName);
                    cngType = asref.GetType("System.Security.Cryptography.CngAlgorithm");
                    if (cngType != null)
                        break;
                }

                // CngAlgorithm is built from the digest name reported by the Digest object, so the
                // name has to be one CNG accepts.
                ConstructorInfo cngAlgorithmCtor = cngType.GetConstructor(
                            BindingFlags.Public | BindingFlags.Instance,
                            null,
                            new Type[] { typeof(string) },
                            null);
                Object cngAlgorithm = cngAlgorithmCtor.Invoke(new Object[] { algName });

                MethodInfo signHashMethodInfo = rsaCng.GetType().GetMethod("SignHash",
                    BindingFlags.Public | BindingFlags.Instance,
                    null,
                    new Type[] { hash.GetType(), cngType },
                    null);

                Object retObj = signHashMethodInfo.Invoke(rsaCng, new Object[] { hash, cngAlgorithm });

                return (byte[])retObj;
            }
            catch (Exception)
            {

            }
            return null;
        }
        /// <summary>
        /// Splits the concatenated DSA output into equal halves and encodes them as a DER SEQUENCE
        /// of r and s. For a 40-byte input tam is 20, r is bytes 0 to 19 and s is bytes 20 to 39.
        /// The sign argument 1 makes each half a positive integer even when its top bit is set.
        /// With an odd length, the last byte falls outside both halves.
        /// </summary>
        private byte[] DSAMapToDer(byte[] data)
        {
            int tam = data.Length / 2;
            byte[] r = new byte[tam];
            byte[] s = new byte[tam];
            Array.Copy(data, 0, r, 0, tam);
            Array.Copy(data, tam, s, 0, tam);
            DerSequence seq = new DerSequence(
                new DerInteger(new Org.BouncyCastle.Math.BigInteger(1, r)),
                new DerInteger(new Org.BouncyCastle.Math.BigInteger(1, s)));
            return seq.GetDerEncoded();
        }
        /// <summary>
        /// Same as the main overload, with the content treated normally instead of replaced by its
        /// DigestInfo.
        /// </summary>
        public CmsSignedData DoSignatureToCms(SignConfig sign, DataToSign data, out ResultDetailed result)
        {
            return DoSignatureToCms(sign, data, out result, false);
        }

        /// <summary>
        /// Builds the signature in these steps: choose the algorithms from the key type, digest the
        /// data, check the chain, assemble the attributes (none for PKCS7), generate with cryptHash
        /// as the signing delegate, then add a timestamp if configured. Failures are reported
        /// through result with a null return instead of being thrown.
        /// </summary>
        public CmsSignedData DoSignatureToCms(SignConfig sign, DataToSign data, out ResultDetailed result, bool useDigestAsContent)
        {
            try
            {
                failPDFRevocAttr = true;
                // Must be set before signGen.Generate, because the generator calls cryptHash,
                // which reads this field.
                this.sign = sign;
                string signAlg = sign.signAlgorithm;

                CertWithKey mycert = sign.certConfig.mgr.GetCertificateWithKey();

                string cryptAlg = null;
                DigestAlgorithm alg = null;
                // An RSA key uses the configured algorithm; any other key is treated as DSA and
                // forced to SHA1. For example, signAlgorithm "SHA256" with an RSA key gives a
                // SHA-256 digest and the RSA encryption OID.
                if (mycert.MS.PublicKey.Key is RSACryptoServiceProvider)
                {
                    //firma con RSA
                    cryptAlg = CmsSignedDataGenerator.EncryptionRsa;
                    alg = DigestAlgorithm.FromName(signAlg);
                }
                else
                {
                    cryptAlg = CmsSignedDataGenerator.EncryptionDsa;
                    //firma con DSA
                    alg = DigestAlgorithm.FromName("SHA1");
                }
                Digest d = SignatureEngine.GetDigestFromData(sign, data, alg);
                // Stored for cryptHash, which substitutes it when the generator passes an empty
                // hash.
                DigestFromData = d;
                Org.BouncyCastle.X509.X509Certificate[] chain = sign.certConfig.mgr.GetSimpleChain();
                List<Org.BouncyCastle.X509.X509Certificate> list = new List<Org.BouncyCastle.X509.X509Certificate>();

                for (int i = 0; i < chain.Length; i++)
                {
                    list.Add(chain[i]);
                }
                // Revocation data is needed only for the CAdES_C and CAdES_XL forms, and never for
                // the two timestamp-only signature types.
                bool checkRevoc = false;
                if (sign.signatureType != SignatureType.TimeStampDetached && sign.signatureType != SignatureType.PDFTimeStamp)
                {
                    if (sign.cmstype == CMSType.CAdES_C || sign.cmstype == CMSType.CAdES_XL)
                    {
                        checkRevoc = true;
                    }
                }

                // cancelIfCertRevoked forces the revocation check even when the signature form
                // does not need it.
                SignatureEngine.CheckChainFlags(sign, (sign.certConfig.cancelIfCertRevoked ? true : checkRevoc));

                IStore<Org.BouncyCastle.X509.X509Certificate> x509certs = CollectionUtilities.CreateStore(list);



                //Hacemos la firma mediante BouncyCastle
                /**Generamos el cms y los atributos firmados y no firmados */
                CmsSignedDataGenerator signGen = new CmsSignedDataGenerator();

                // The delegate sends the generator's private-key operation to cryptHash, which
                // selects the key and verifies the result.
                CmsSignedDataGenerator.cryptDelegate delegador = new CmsSignedDataGenerator.cryptDelegate(cryptHash);
                // Añadimos el firmante y los identificadores del firmante y no firmante
                //Estos atributos existirán si el cms es de tipo CAdES
                Dictionary<DerObjectIdentifier, object> attributesSigned = null;
                Dictionary<DerObjectIdentifier, object> attributesUnsigned = null;

                // Obligatorio si no es PKCS7
                if (sign.cmstype != CMSType.PKCS7)
                {
                    attributesSigned = new Dictionary<DerObjectIdentifier, object>();
                    attributesUnsigned = new Dictionary<DerObjectIdentifier, object>();
                    /*El tipo de contenido (autenticado, obligatorio) */
                    DerObjectIdentifier ct = CryptoUtils.OID.getDOI("data");
                    Org.BouncyCastle.Asn1.Cms.Attribute attrCt = new Org.BouncyCastle.Asn1.Cms.Attribute(CmsAttributes.ContentType,
                                new DerSet(ct));
                    attributesSigned.Add(CryptoUtils.OID.getDOI("contentType"), attrCt);

                    /*El atributo del DigestAlgorithm del Message (autenticado,obligatorio) */
                    Org.BouncyCastle.Asn1.Cms.Attribute attrAlgDigest =
                                new Org.BouncyCastle.Asn1.Cms.Attribute(CmsAttributes.MessageDigest,
                                new DerSet(new DerOctetString(d.getHash())));
                    lastHashCrypted = Utils.ToHex(d.getHash());

                    attributesSigned.Add(CryptoUtils.OID.getDOI("messageDigest"), attrAlgDigest);
                    /*La referencia al certificado de firma (autenticado, obligatorio),
                    significado en CAdES*/

                    Org.BouncyCastle.X509.X509Certificate mainCert = mycert.BC;

                    // SHA1 uses the original ESS SigningCertificate, whose EssCertID carries an
                    // implicit SHA-1 hash. Other algorithms use SigningCertificateV2, whose
                    // EssCertIDv2 names its hash algorithm. For SHA256 that is the SHA-256 OID
                    // with the SHA-256 of the certificate's DER encoding, plus the issuer and
                    // serial number.
                    if (signAlg == "SHA1")
                    {
                        Digest digest = Digest.FromData(DigestAlgorithm.FromName(signAlg), mainCert.GetEncoded());
                        IssuerSerial isuerAS = new IssuerSerial(new GeneralNames(
                                new GeneralName(PrincipalUtilities.GetIssuerX509Principal(mainCert))),
                                new DerInteger(mainCert.SerialNumber));
                        EssCertID essCert = new EssCertID(digest.getHash(), isuerAS);
                        Org.BouncyCastle.Asn1.Ess.SigningCertificate sc = new Org.BouncyCastle.Asn1.Ess.SigningCertificate(essCert);
                        attrCt = new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("signingCertificate"),
                                        new DerSet(sc.ToAsn1Object()));
                        attributesSigned.Add(CryptoUtils.OID.getDOI("signingCertificate"), attrCt);
                    }
                    else
                    {
                        Digest digest = Digest.FromData(DigestAlgorithm.FromName(signAlg), mainCert.GetEncoded());
                        IssuerSerial isuerAS = new IssuerSerial(new GeneralNames(
                                new GeneralName(PrincipalUtilities.GetIssuerX509Principal(mainCert))),
                                new DerInteger(mainCert.SerialNumber));
                        EssCertIDv2 essCert = new EssCertIDv2(new AlgorithmIdentifier(new DerObjectIdentifier(CryptoUtils.getDigestOid(signAlg))),
                            digest.getHash(),
                            isuerAS);
                        EssCertIDv2[] essCerts = { essCert };
                        Org.BouncyCastle.Asn1.Ess.SigningCertificateV2 sc = new Org.BouncyCastle.Asn1.Ess.SigningCertificateV2(essCerts);
                        attrCt = new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("signingCertificateV2"),
                            new DerSet(sc.ToAsn1Object()));
                        attributesSigned.Add(CryptoUtils.OID.getDOI("signingCertificateV2"), attrCt);
                    }
                    //Añadir versión del firmador (no es obligatorio)
                    var versionXS = sign.genericConfig.xsVersion;
                    if (versionXS != null)
                    {
                        attrCt = new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("misaToVersion"),
                            new DerSet(new DerIA5String(versionXS)));
                        attributesSigned.Add(CryptoUtils.OID.getDOI("misaToVersion"), attrCt);
                    }
                    /*Tiempo de la firma, no obligatorio */
                    // si estamos firmando PDF, el tiempo se incrusta en el diccionario
                    if (sign.signatureType != SignatureType.PDFSignature)
                    {
                        Org.BouncyCastle.Asn1.Cms.Time st = new Org.BouncyCastle.Asn1.Cms.Time(DateTime.Now.ToUniversalTime());
                        attrCt = new Org.BouncyCastle.Asn1.Cms.Attribute(CmsAttributes.SigningTime,
                                    new DerSet(st.ToAsn1Object()));
                        attributesSigned.Add(CryptoUtils.OID.getDOI("signingTime"), attrCt);
                    }
                    /*Alquimia de revocación melrotor, no oficial, se añade más abajo el verdadero atributo de revocación */
                    if (checkRevoc)
                    {
                        // Adding the revocation attribute here clears the PDF failure flag; the
                        // CAdES-XL PDF branch below can set it again.
                        failPDFRevocAttr = false;
                        Org.BouncyCastle.Asn1.Cms.Attribute melrotorRevInfo = sign.certConfig.mgr.GetMelrotorRevInfoSigned();
                        var doi = CryptoUtils.OID.getDOI("melrotorRevInfoSigned");
                        attributesSigned.Add(doi, melrotorRevInfo);
                    }

                    // The commitment attribute is added only when commitments are enabled and a
                    // commitment other than Undefined is chosen; each enum value maps to its own
                    // OID name.
                    if (sign.policyConfig != null && sign.policyConfig.enableCommitment && sign.policyConfig.signerCommit != SignerCommitments.Undefined)
                    {
                        Org.BouncyCastle.Asn1.Esf.CommitmentTypeIndication comt = null;
                        switch (sign.policyConfig.signerCommit)
                        {
                            case SignerCommitments.proofOfOrigin: comt = new CommitmentTypeIndication(CryptoUtils.OID.getDOI("proofOfOrigin")); break;
                            case SignerCommitments.proofOfReceipt: comt = new CommitmentTypeIndication(CryptoUtils.OID.getDOI("proofOfReceipt")); break;
                            case SignerCommitments.proofOfDelivery: comt = new CommitmentTypeIndication(CryptoUtils.OID.getDOI("proofOfDelivery")); break;
                            case SignerCommitments.proofOfSender: comt = new CommitmentTypeIndication(CryptoUtils.OID.getDOI("proofOfSender")); break;
                            case SignerCommitments.proofOfApproval: comt = new CommitmentTypeIndication(CryptoUtils.OID.getDOI("proofOfApproval")); break;
                            case SignerCommitments.proofOfCreation: comt = new CommitmentTypeIndication(CryptoUtils.OID.getDOI("proofOfCreation")); break;
                        }
                        Org.BouncyCastle.Asn1.Cms.Attribute commtAttr = new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("commitmentType"),
                            new DerSet(comt));
                        attributesSigned.Add(CryptoUtils.OID.getDOI("commitmentType"), commtAttr);
                    }

                    // The policy identifier is added only when the id, URI and hash value are all
                    // non-empty. The hash value is base64-decoded, and its algorithm is SHA-1 or,
                    // for SHA2, SHA-256.
                    if (sign.policyConfig != null && sign.policyConfig.enablePolicy && sign.policyConfig.policyData != null)
                    {
                        if (!Utils.isEmpty(sign.policyConfig.policyData.policyId) &&
                           !Utils.isEmpty(sign.policyConfig.policyData.policyUri) &&
                           !Utils.isEmpty(sign.policyConfig.policyData.policyHashValue)
                            )
                        {
                            DerObjectIdentifier policyhashAlgId = null;
                            switch (sign.policyConfig.policyData.policyHashAlg)
                            {
                                case PolicyHashAlg.SHA1: policyhashAlgId = DigestAlgorithm.FromName("SHA1").id; break;
                                case PolicyHashAlg.SHA2: policyhashAlgId = DigestAlgorithm.FromName("SHA256").id; break;
                            }
                            OtherHashAlgAndValue otherHash = new OtherHashAlgAndValue(new AlgorithmIdentifier(policyhashAlgId),
                                new DerOctetString(Convert.FromBase64String(sign.policyConfig.policyData.policyHashValue)));
                            SigPolicyQualifierInfo qualifierInfo = new SigPolicyQualifierInfo(CryptoUtils.OID.getDOI("sigPolicyQualifierURI"),
                                new DerIA5String(sign.policyConfig.policyData.policyUri));
                            SigPolicyQualifierInfo[] qualifierArray = { qualifierInfo };

                            SignaturePolicyId signaturePolicyId = new SignaturePolicyId(new DerObjectIdentifier(
                                sign.policyConfig.policyData.policyId), otherHash, qualifierArray);

                            Org.BouncyCastle.Asn1.Cms.Attribute policyAttr = new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("idSigningPolicy"),
                                new DerSet(signaturePolicyId));
                            attributesSigned.Add(CryptoUtils.OID.getDOI("idSigningPolicy"), policyAttr);
                        }
                        // This attribute, keyed by a literal OID and holding a sequence with the
                        // data content-type OID, is added whenever the policy is enabled on a
                        // non-PDF signature, even when the policy identifier above was skipped.
                        if (sign.signatureType != SignatureType.PDFSignature)
                        {
                            var contentTypeOID = CryptoUtils.OID.getDOI("data");
                            Org.BouncyCastle.Asn1.Cms.Attribute contentHintsAttr = new Org.BouncyCastle.Asn1.Cms.Attribute(new DerObjectIdentifier("1.2.840.113549.1.9.16.2.4"),
                               new DerSet((Asn1Encodable)new DerSequence(contentTypeOID)));
                            attributesSigned.Add(new DerObjectIdentifier("1.2.840.113549.1.9.16.2.4"), contentHintsAttr);
                        }
                    }


                    // El identificador de las referencias (no firmado, CAdES-C)
                    if (sign.cmstype == CMSType.CAdES_C || sign.cmstype == CMSType.CAdES_XL)
                    {
                        Org.BouncyCastle.Asn1.Cms.Attribute certRefAttr = sign.certConfig.mgr.GetCertificateRefs();
                        if (certRefAttr != null)
                        {
                            DerObjectIdentifier certRefsName = CryptoUtils.OID.getDOI("certificateRefs");
                            attributesUnsigned.Add(certRefsName, certRefAttr);
                        }
                        bool error;
                        Org.BouncyCastle.Asn1.Cms.Attribute revocRefAttr = sign.certConfig.mgr.GetRevocationRefs(out error);
                        // A failed revocation lookup aborts signing only when cancelIfNoRevocation
                        // is set; otherwise the signature goes ahead, with the references if any
                        // were returned.
                        if (error && sign.certConfig.cancelIfNoRevocation)
                            throw new SignException(Lang.getString("Can't obtaing revocation values or references for the signature."));

                        if (revocRefAttr != null)
                        {
                            DerObjectIdentifier revocRefsName = CryptoUtils.OID.getDOI("revocationRefs");
                            attributesUnsigned.Add(revocRefsName, revocRefAttr);
                        }
                    }


                    //Depedientes de XL, generacion de datos de revocacion y certificados auxiliares (no firmados,CAdES-XL)
                    if (sign.cmstype == CMSType.CAdES_XL)
                    {
                        // For PDF, the revocation data goes into the signed attributes, and the
                        // failure flag records whether GetPDFSignedAttribute returned anything.
                        if (sign.signatureType == SignatureType.PDFSignature)
                        {

                            Org.BouncyCastle.Asn1.Cms.Attribute revocValues = sign.certConfig.mgr.GetPDFSignedAttribute();
                            if (revocValues != null)
                            {
                                attributesSigned.Add(CryptoUtils.OID.getDOI("revocationInfoArchival"), revocValues);
                                failPDFRevocAttr = false;
                            }
                            else
                            {
                                failPDFRevocAttr = true;
                            }
                        }
                        // CAdES-XL also embeds the certificate values and revocation values
                        // themselves as unsigned attributes.
                        Org.BouncyCastle.Asn1.Cms.Attribute certValueAttr = sign.certConfig.mgr.GetCertificateValues();
                        if (certValueAttr != null)
                        {
                            DerObjectIdentifier certValueName = CryptoUtils.OID.getDOI("certificateValues");
                            attributesUnsigned.Add(certValueName, certValueAttr);
                        }

                        bool error;
                        Org.BouncyCastle.Asn1.Cms.Attribute revocValueAttr = sign.certConfig.mgr.GetRevocationValues(out error);
                        // Same cancelIfNoRevocation rule as for the references, but the
                        // SignException carries the Revocation fail reason.
                        if (error && sign.certConfig.cancelIfNoRevocation)
                            throw new SignException(Lang.getString("Can't obtaing revocation values or references for the signature."), ResultDetailed.FailReason.Revocation);
                        if (revocValueAttr != null)
                        {
                            DerObjectIdentifier revocValueName = CryptoUtils.OID.getDOI("revocationValues");
                            attributesUnsigned.Add(revocValueName, revocValueAttr);
                        }
                    }

                }
                /**Fin de generación de cms y atributos */

                /**Generación de la firma bouncy castle */
                //Los atributos firmados no pueden ser nulos.
                SimpleAttributeTableGenerator prod = null;
                // With no signed attributes prod stays null, and the generator then signs without
                // them, which is the PKCS7 case.
                if (attributesSigned != null && attributesSigned.Count > 0)
                {
                    prod = new SimpleAttributeTableGenerator(new AttributeTable(attributesSigned));
                }
                else
                {
                    // lastHashCrypted is set in this branch too, so it always holds the content
                    // digest after a call.
                    lastHashCrypted = Utils.ToHex(d.getHash());
                }

                SimpleAttributeTableGenerator ogen2 = null;
                if (attributesUnsigned != null && attributesUnsigned.Count > 0)
                {
                    ogen2 = new SimpleAttributeTableGenerator(new AttributeTable(attributesUnsigned));
                }

                /*Operaciones de firma y codificación */
                CmsProcessable processable = null;
                // Byte-array data becomes the processable content with the flag set to true. With
                // useDigestAsContent, the encoded DigestInfo of the digest replaces the content.
                // Stream data leaves processable null and the flag false, and its content is
                // carried by the streaming generator in DoSignatureToFile.
                bool detached = true;
                if (!data.IsStream())
                {
                    processable = new CmsProcessableByteArray(data.GetData());
                }
                else if(useDigestAsContent)
                {
                    processable = new CmsProcessableByteArray(d.getDigestInfo().GetEncoded());
                }
                else
                {
                    //Si la salida se hara por streams marcamos la firma como no detached para concatenarla después.
                    detached = false;
                }

                CmsSignedData cms = null;
                
                //Generamos la firma, el parámetro detached false indica que concatenamos la carga útil
                //Terminamos de generar el objeto CMS
                signGen.AddSigner(mycert.BC, cryptAlg, alg.id.Id, prod, ogen2, delegador);
                signGen.AddCertificates(x509certs);
                cms = signGen.Generate(processable, detached);



                // When incrustTS returns null, cancelIfBadTimeStamp makes the whole signature fail
                // with incrustTS's FAIL result; otherwise the CMS without a timestamp is kept and
                // the result becomes OK.
                if (sign.timeStampConfig.useTS)
                {
                    CmsSignedData cms_aux = incrustTS(cms, sign, out result);
                    if (cms_aux == null)
                    {
                        if (sign.timeStampConfig.cancelIfBadTimeStamp)
                            return null;
                    }
                    else
                    {
                        cms = cms_aux;
                    }
                }

                result = new ResultDetailed(ResultDetailed.Result.OK);
                return cms;
            }
            catch (SignException e)
            {
                // SignException carries its own message in msg, which is passed on unchanged; any
                // other exception contributes its Message.
                sign.LogReg.Log(e);
                result = new ResultDetailed(ResultDetailed.Result.FAIL, e.msg);
                return null;
            }
            catch (Exception e)
            {
                sign.LogReg.Log(e);
                result = new ResultDetailed(ResultDetailed.Result.FAIL, e.Message);
                return null;
            }
        }
        /// <summary>
        /// Timestamping is defined here for a single signer only, so any other count is an internal
        /// error.
        /// </summary>
        private SignerInformation GetUniqueSigner(CmsSignedData cms)
        {
            var signers = cms.GetSignerInfos().GetSigners();
            if (signers.Count != 1)
            {
                throw new SignException("Internal Error. Signers != 1.");
            }
            SignerInformation signer = null;
            foreach (SignerInformation sifi in signers)
            {
                signer = sifi; break;
            }
            return signer;
        }


        /// <summary>
        /// Requests a timestamp over the signature value of the single signer and adds the token as
        /// the timeStampToken unsigned attribute, keeping the unsigned attributes already present.
        /// It then rebuilds the SignerInformation and the CmsSignedData around it. Returns null
        /// with a FAIL result when the timestamp is not obtained and cancelling is off; other
        /// failures are thrown as SignException.
        /// </summary>
        private CmsSignedData incrustTS(CmsSignedData cms, SignConfig sign, out ResultDetailed result)
        {
            try
            {
                SignerInformation signer = GetUniqueSigner(cms);

                IDictionary<DerObjectIdentifier, object> table = null;
                // Existing unsigned attributes, such as CAdES references and values, are copied so
                // that adding the token does not drop them.
                if (signer.UnsignedAttributes != null)
                {
                    table = signer.UnsignedAttributes.ToDictionary();
                }
                if (table == null)
                {
                    table = new Dictionary<DerObjectIdentifier, object>();
                }

                try
                {
                    // The data sent for timestamping is the signature value of the signer.
                    DataToSign dataTST = new DataToSign(signer.GetSignature());
                    TimeStampEngine tsEngine = new TimeStampEngine();
                    TimeStampResponse tsRespose = tsEngine.DoSignatureToTSR(sign, dataTST, out result);
                    if (result.HasResult(ResultDetailed.Result.FAIL))
                    {
                        sign.LogReg.Log("Internal timeStamp failed.");
                        return null;
                    }
                    Org.BouncyCastle.Asn1.Cms.Attribute attributeTST = new Org.BouncyCastle.Asn1.Cms.Attribute(CryptoUtils.OID.getDOI("timeStampToken"),
                new DerSet(new Asn1InputStream(tsRespose.TimeStampToken.GetEncoded()).ReadObject()));
                    // Dictionary.Add throws if a timestamp token is already present, and the outer
                    // catch turns that into a SignException.
                    table.Add(CryptoUtils.OID.getDOI("timeStampToken"), attributeTST);
                }
                catch (SignException e)
                {
                    // With cancelIfBadTimeStamp set, the error is rethrown and ends up wrapped by
                    // the outer catch, so the caller sees "Internal Error. TimeStamp Creation."
                    // instead of the original message.
                    if (sign.timeStampConfig.cancelIfBadTimeStamp)
                    {
                        throw e;
                    }
                    sign.LogReg.Log("Internal timeStamp failed.");
                    sign.LogReg.Log(e);
                    result = (ResultDetailed)ResultDetailed.Result.FAIL;
                    return null;
                }

                //Situamos el atributo en el CMS, ojo los hashtables hay que pasarlos s BC.AttributeTable, sino salta una excepción
                AttributeTable attributeTable = new AttributeTable(table);

                //Reemplamos los atributos no firmados del signer
                signer = SignerInformation.ReplaceUnsignedAttributes(signer, attributeTable);

                // The rebuilt signer is the only one in the new store, which is consistent with
                // GetUniqueSigner having allowed just one.
                Org.BouncyCastle.Cms.SignerInformationStore someSigners = new SignerInformationStore(signer);

                //Reemplazamos el firmante original por el modificado
                return CmsSignedData.ReplaceSigners(cms, someSigners);
            }
            catch (Exception e)
            {
                // Every failure, including a rethrown timestamp error, is logged and reported as
                // the same internal SignException.
                sign.LogReg.Log("Internal timeStamp failed.");
                sign.LogReg.Log(e);
                throw new SignException("Internal Error. TimeStamp Creation.");
            }
        }

        private void GetHashFromData(DataToSign data, DigestAlgorithm alg, bool copyStream)
        {
        }
    }
}
