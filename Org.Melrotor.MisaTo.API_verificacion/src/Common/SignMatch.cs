using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_verificacion.Common
{
    /// <summary>
    /// The integrity results of one signer: signed attributes, signed data and what failed.
    /// </summary>
    public class SignMatch
    {
        public enum Error { NO_ERROR = 0, CERTIFICATE_NOT_FOUND, ERROR_DECRYPTING, NO_MESSAGEDIGEST, CORRUPT_MESSAGEDIGEST }

        public Error error = Error.NO_ERROR;
        public BaseDigest dataDigest;
        public BaseDigest dataDigestCMP;
        public X509Certificate signerCert;

        public virtual bool matchAttributes { get; set; }
        public virtual bool matchData { get; set; }
        public virtual bool matchCounterSign { get; set; }
    }

    /// <summary>
    /// The data a nested time stamp covers: a signer's signature value or given bytes.
    /// </summary>
    public class TimeStampedDataReference
    {
        private byte[] data;

        public TimeStampedDataReference(SignerInformation si)
        {
            data = si.GetSignature();
        }

        public TimeStampedDataReference(byte[] data)
        {
            this.data = data;
        }

        public byte[] getData()
        {
            return data;
        }
    }
}
