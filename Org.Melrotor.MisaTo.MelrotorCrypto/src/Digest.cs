using System;
using System.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Security;
using System.IO;
using Org.BouncyCastle.Asn1;


namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    /// <summary>
    /// Common base of computed hashes (Digest) and hashes taken from a signature (EncryptedDigest).
    /// compare() sends non-extractable cases to the digest that holds the key.
    /// </summary>
    public abstract class BaseDigest
    {
        /// <summary>
        /// The algorithm digest
        /// </summary>
        protected DigestAlgorithm algorithm;
        /// <summary>
        /// The digest hash for "digest" Digest, a "signature" for EncryptedDigest or null for signatures that aren't extractable (asymmetric keys)
        /// </summary>
        protected byte[] result;
        /// <summary>
        /// Tool to compute digests
        /// </summary>
        protected IDigest digestTool;

        /// <summary>
        /// If the signature is extractable (for symetric keys) or not (for asymmetric keys)
        /// </summary>
        public abstract bool isExtractable { get; }

        /// <summary>
        /// Returns the Digest algorithm
        /// </summary>
        public abstract DigestAlgorithm digestAlg { get; }

        /// <summary>
        /// Compare two digest signatures
        /// </summary>
        /// <param name="digest">Digest signature to compare to</param>
        /// <returns>True if the digests match, false otherwise</returns>
        public abstract bool compare(BaseDigest digest);

        /// <summary>
        /// Gets the hash or "signature"
        /// </summary>
        /// <returns>The hash. Null if the digest is inextractable</returns>
        public abstract byte[] getHash();

        /// <summary>
        /// Compute the hash using a stream
        /// </summary>
        /// <param name="stream">the stream with the data</param>
        public void updateStream(Stream stream)
        {
            byte[] buffer = new byte[8192];
            while (true)
            {
                // Reads to the end of the stream in 8192-byte chunks. A zero or negative count is
                // taken as the end.
                int bytesRead = stream.Read(buffer, 0, buffer.Length);
                if (bytesRead <= 0)
                {
                    break;
                }
                this.updateBlock(buffer, 0, bytesRead);
            }
            // The stream is closed even though the caller opened it, so it cannot be reused
            // afterwards.
            Utils.tryClose(stream);
        }

        /// <summary>
        /// Add a block to the digest calculation
        /// </summary>
        /// <param name="data">The block to be hashed</param>
        public virtual void updateBlock(byte[] data)
        {
            // Creates the digest lazily on first input. prepareDigestTool also clears result, so
            // feeding data discards a precalculated hash.
            prepareDigestTool();
            digestTool.BlockUpdate(data, 0, data.Length);
        }

        /// <summary>
        /// Add a block to the digest calculation
        /// </summary>
        /// <param name="data">The block buffer</param>
        /// <param name="pos">Starting position of data in the buffer</param>
        /// <param name="len">Length of data to use</param>
        public virtual void updateBlock(byte[] data, int pos, int len)
        {
            prepareDigestTool();
            digestTool.BlockUpdate(data, pos, len);
        }

        /// <summary>
        /// Restart the digest hash
        /// </summary>
        public virtual void resetCalculation()
        {
            digestTool = null;
            result = null;
        }

        /// <summary>
        /// Start the digest tool
        /// </summary>
        protected virtual void prepareDigestTool()
        {
            // Only when no tool exists. Once getHash has finished the tool, later blocks start
            // from the library's reset state while result stays cached. Call resetCalculation to
            // start over properly.
            if (digestTool == null)
            {
                resetCalculation();
                digestTool = DigestUtilities.GetDigest(algorithm.id);
            }
        }

        /// <summary>
        /// Copy another cached digest to this digest
        /// </summary>
        /// <param name="cachedDigest">The cached digest</param>
        public void copyData(BaseDigest cachedDigest)
        {
            // Throws if cachedDigest has no result yet. Clone makes sure neither object shares the
            // array.
            this.result = (byte[])cachedDigest.result.Clone();
        }

        /// <summary>
        /// Gets the digest info of the digest (only if "isExtractable" return true)
        /// </summary>
        /// <returns>The DigestInfo</returns>
        public virtual DigestInfo getDigestInfo()
        {
            if (!isExtractable)
                return null;
            // Uses only the algorithm id, so any parameters are not encoded. A hash that is still
            // null gives a DigestInfo with no digest.
            DigestInfo digestInfo = new DigestInfo(new AlgorithmIdentifier(algorithm.id), getHash());
            return digestInfo;
        }
    }

    /// <summary>
    /// Simple class that manages digests obtained after the digest operation.
    /// </summary>
    public class Digest : BaseDigest
    {

        /// <summary>
        /// A Digest is always extractable
        /// </summary>
        public override bool isExtractable
        {
            get { return true; }
        }

        /// <summary>
        /// Gets the digest algorithm
        /// </summary>
        public override DigestAlgorithm digestAlg
        {
            get { return algorithm; }
        }

        /// <summary>
        /// Compare two digest signatures
        /// </summary>
        /// <param name="digest">Digest signature to compare to</param>
        /// <returns>True if the digests match, false otherwise</returns>
        public override bool compare(BaseDigest digest)
        {
            // A non-extractable digest can only be checked by the side that holds the key, so the
            // call is turned around.
            if (!digest.isExtractable)
            {
                return digest.compare(this);
            }
            // Compares the dotted OIDs directly, without parameters. The same hash under different
            // OIDs does not match.
            if (algorithm.id.Id != digest.digestAlg.id.Id)
            {
                return false;
            }
            byte[] myHash = getHash();
            if (myHash == null)
                return false;
            byte[] digestHash = digest.getHash();
            if (digestHash == null)
                return false;
            return CryptoUtils.CompareArray(myHash, digestHash);
        }

        /// <summary>
        /// Constructor with an algorithm
        /// </summary>
        /// <param name="idAlgorithm">The algorithm</param>
        public Digest(DerObjectIdentifier idAlgorithm)
        {
            algorithm = new DigestAlgorithm(idAlgorithm);
        }

        /// <summary>
        /// Initialize a Digest Calculation with an special Digest Algorithm
        /// </summary>
        /// <param name="algorithm">The Digest Algorithm</param>
        public Digest(DigestAlgorithm algorithm)
        {
            // Copy constructor to avoid digest to be contaminated using parameters from other digests
            this.algorithm = new DigestAlgorithm(algorithm.id, algorithm.parameters);
        }

        /// <summary>
        /// Construct a digest from precalculated data
        /// </summary>
        /// <param name="idAlgorithm">Digest algorithm</param>
        /// <param name="result">Precalculated data</param>
        private Digest(DerObjectIdentifier idAlgorithm, byte[] result)
        {
            this.algorithm = new DigestAlgorithm(idAlgorithm);
            this.result = result;
        }

        /// <summary>
        /// Construct a digest from precalculated data
        /// </summary>
        /// <param name="algorithm">Digest algorithm</param>
        /// <param name="result">Precalculated data</param>
        private Digest(DigestAlgorithm algorithm, byte[] result)
        {
            // Copy constructor to avoid digest to be contaminated using parameters from other digests
            this.algorithm = new DigestAlgorithm(algorithm.id, algorithm.parameters);
            this.result = result;
        }

        /// <summary>
        /// Return a useful Digest class which has precalculated hash data
        /// </summary>
        /// <param name="idAlgorithm">Digest algorithm</param>
        /// <param name="result">Precalculated data</param>
        /// <returns>A digest for Precalculated data</returns>
        public static Digest FromPrecalculatedData(DerObjectIdentifier idAlgorithm, byte[] result)
        {
            return new Digest(idAlgorithm, result);
        }

        /// <summary>
        /// Return a useful Digest class which has precalculated hash data
        /// </summary>
        /// <param name="idAlgorithm">Digest algorithm</param>
        /// <param name="result">Precalculated data</param>
        /// <returns>A digest for Precalculated data</returns>
        public static Digest FromPrecalculatedData(DigestAlgorithm idAlgorithm, byte[] result)
        {
            return new Digest(idAlgorithm, result);
        }

        /// <summary>
        /// Construct a completely empty digest object
        /// </summary>
        /// <param name="algorithm">The hash algorithm name</param>
        /// <returns>The new empty digest created</returns>
        public static Digest CreateDigest(string algorithm)
        {
            DerObjectIdentifier oid = DigestUtilities.GetObjectIdentifier(algorithm);
            if (oid == null)
            {
                return null;
            }
            return new Digest(oid);
        }

        /// <summary>
        /// Add a new block to the digest computation
        /// </summary>
        /// <param name="data">The block buffer</param>
        /// <param name="pos">Starting position</param>
        /// <param name="len">Length of data to use</param>
        public override void updateBlock(byte[] data, int pos, int len)
        {
            prepareDigestTool();
            // Zero-length blocks are skipped, but the tool is still created, so an empty input
            // hashes to the digest of no data instead of leaving a null hash.
            if (len > 0)
            {
                digestTool.BlockUpdate(data, pos, len);
            }
        }

        /// <summary>
        /// Gets the current hash (or finishes the operation and gets it)
        /// </summary>
        /// <returns>A hash for the complete data found in the stream/blocks added to the digest</returns>
        public override byte[] getHash()
        {
            // Calling getHash finishes the digest once and caches the result. Later calls return
            // the same array, which callers can modify.
            if ((result == null) && (digestTool != null))
            {
                result = new byte[digestTool.GetDigestSize()];
                digestTool.DoFinal(result, 0);
            }
            return result;
        }

        /// <summary>
        /// Construct a digest by hashing the given data
        /// </summary>
        /// <param name="digestAlgorithm">Digest algorithm</param>
        /// <param name="data">The data to hash</param>
        /// <returns>A digest with the right algorithm and data</returns>
        public static Digest FromData(DigestAlgorithm digestAlgorithm, byte[] data)
        {
            Digest digest = new Digest(digestAlgorithm);
            digest.updateBlock(data);
            return digest;
        }

        /// <summary>
        /// Construct a digest from DigestInfo structure
        /// </summary>
        /// <param name="resultData">DigestInfo structure encoded into an ASN.1 structure</param>
        /// <returns>An appropriate digest</returns>
        public static Digest FromDigestInfo(byte[] resultData)
        {
            DigestInfo digestInfo = DigestInfo.GetInstance(Asn1Object.FromByteArray(resultData));
            // The embedded algorithm id is used, and its parameters are dropped.
            return new Digest(digestInfo.AlgorithmID.Algorithm, digestInfo.GetDigest());
        }

    }

    /// <summary>
    /// Holds either the hash taken from an RSA signature (extractable) or a DSA key and signature
    /// kept for verification later (not extractable).
    /// </summary>
    public class EncryptedDigest : BaseDigest
    {
        // Asymmetric keys can't be used in IDigest calculations (so we need other way to extract both the digest and the check it)
        // So we need a AsymmetricKeyParameter key (to encrypt the data) and a byte[] (the "signature")
        private AsymmetricKeyParameter key;
        private byte[] encryptedData;
        // If Digest algorithm is extractable or not
        private bool extractState = true;

        /// <summary>
        /// Start the DigestCalculation class for checks (only)
        /// </summary>
        public EncryptedDigest(DerObjectIdentifier idAlgorithm)
        {
            algorithm = new DigestAlgorithm(idAlgorithm);
        }

        /// <summary>
        /// Create a encrypted digest class from precalculated encrypted data, each asymmetric key implementation is different
        /// </summary>
        /// <param name="digestAlgorithm">The digest algorithm</param>
        /// <param name="key">The encryption key</param>
        /// <param name="encryptedData">The digest encrypted data</param>
        /// <returns>The encrypted digest</returns>
        public static EncryptedDigest CreateFromEncrypted(DerObjectIdentifier digestAlgorithm, AsymmetricKeyParameter key, byte[] encryptedData)
        {
            EncryptedDigest ed = new EncryptedDigest(digestAlgorithm);
            if (key is RsaKeyParameters)
            {
                // Decrypting with the public key and PKCS#1 padding recovers the DER-encoded
                // DigestInfo that was signed.
                IBufferedCipher cipher = CipherUtilities.GetCipher("RSA//PKCS1Padding");
                cipher.Init(false, key);
                byte[] output = cipher.DoFinal(encryptedData);
                DigestInfo d1 = DigestInfo.GetInstance(Asn1Object.FromByteArray(output));
                byte[] d1b = d1.GetEncoded();
                // If re-encoding gives a different length, there were extra bytes or a non-DER
                // encoding, and the signature is refused.
                if (d1b.Length != output.Length)
                {
                    throw new Exception("malformed RSA signature");
                }

                // ed.algorithm is always set by the constructor, so only the mismatch check below
                // runs in practice.
                if (ed.algorithm == null)
                {
                    ed.algorithm.id = d1.AlgorithmID.Algorithm;
                }
                else
                {
                    // The algorithm inside the signature must match the one the caller expects.
                    if (ed.algorithm.id.Id != d1.AlgorithmID.Algorithm.Id)
                    {
                        throw new Exception("malformed RSA signature");
                    }
                }
                ed.result = d1.GetDigest();
            }
            else
            {
                // Keep the key and the signature to verify later (for DSA)
                ed.extractState = false;
                ed.key = key;
                ed.encryptedData = encryptedData;
            }

            return ed;
        }

        /// <summary>
        /// Gets if the digest signature is extractable
        /// </summary>
        public override bool isExtractable
        {
            get { return this.extractState; }
        }

        /// <summary>
        /// Gets the digest algorithm
        /// </summary>
        public override DigestAlgorithm digestAlg
        {
            get { return algorithm; }
        }

        /// <summary>
        /// Compare given digest signature with another digest signature
        /// </summary>
        /// <param name="digest">The digest signature to compare to</param>
        /// <returns>True if digest signatures match, false otherwise</returns>
        public override bool compare(BaseDigest digest)
        {
            // Compare Digest algorithms
            if (!digest.isExtractable)
            {
                if (!this.isExtractable)
                    throw new Exception("No se pueden comparar dos hash inextraibles");
                return digest.compare(this);
            }
            if (this.algorithm.id.Id != digest.digestAlg.id.Id)
            {
                return false;
            }

            // Compare Digest values (if inextractable, values are into encryptedData) 
            if (this.isExtractable)
            {
                byte[] myHash = this.getHash();
                if (myHash == null)
                    return false;
                byte[] digestHash = digest.getHash();
                if (digestHash == null)
                    return false;
                return CryptoUtils.CompareArray(myHash, digestHash);
            }
            else
            {
                // Inextractable digest is a encryptedData, key is the signing key.

                if (key is DsaKeyParameters)
                {
                    // NONEwithDSA verifies the raw hash with no extra hashing, so the other digest
                    // must already hold a finished hash of the data.
                    ISigner signer = SignerUtilities.GetSigner("NONEwithDSA");
                    byte[] dataDigest = digest.getHash();
                    signer.Init(false, this.key);
                    signer.BlockUpdate(dataDigest, 0, dataDigest.Length);
                    return signer.VerifySignature(this.encryptedData);
                }
                else
                {
                    throw new Exception("Unknown Key type");
                }
            }
        }

        /// <summary>
        /// Reset the digest function
        /// </summary>
        public override void resetCalculation()
        {
            base.resetCalculation();
            // Going back to extractable while key and encryptedData are kept means compare() uses
            // the hash path after a reset.
            extractState = true;
        }

        /// <summary>
        /// Gets the current hash (or finishes the operation and gets it)
        /// </summary>
        /// <returns>A hash for the complete data found in the stream/blocks added to the digest</returns>
        public override byte[] getHash()
        {
            if ((result == null) && (digestTool != null))
            {
                result = new byte[digestTool.GetDigestSize()];
                digestTool.DoFinal(result, 0);
            }
            return result;
        }

    }

    /// <summary>
    /// Identifies a certificate by the SHA-1 digest of its encoded bytes, which is 20 bytes long.
    /// </summary>
    public class CertSha1Id
    {
        private byte[] id;

        public CertSha1Id(byte[] cert)
        {
            IDigest digest = DigestUtilities.GetDigest("SHA1");
            digest.BlockUpdate(cert, 0, cert.Length);
            id = new byte[digest.GetDigestSize()];
            digest.DoFinal(id, 0);
        }

        public CertSha1Id(X509Certificate cert) : this(cert.GetEncoded()) 
        {
        }

        public bool Compare(CertSha1Id another)
        {
            return CryptoUtils.CompareArray(id, another.id);
        }

        public override int GetHashCode()
        {
            if (id == null)
            {
                return 0;
            }
            // Uses bytes 0, 0, 2 and 3. The id is always 20 bytes, so these indexes are in range.
            // The result agrees with Equals because equal ids give equal hashes.
            return id[0] + (id[0] << 8) + (id[2]<<16) + (id[3]<<24);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj == this)
            {
                return true;
            }
            if (!(obj is CertSha1Id))
            {
                return false;
            }
            return CryptoUtils.CompareArray(id, ((CertSha1Id)obj).id);
        }

        public byte[] GetId()
        {
            // Returns a copy, so callers cannot change the id used by Equals and GetHashCode.
            return (byte[])id.Clone();
        }
    }
}
