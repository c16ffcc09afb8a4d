using System.Collections.Generic;
using System.IO;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Flag = Org.Melrotor.MisaTo.MelrotorCrypto.Revocation.ManageCert._ChainFlagsEnum;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    /// <summary>
    /// Steps shared by the engines: hashing the input (copying it to the output streams on the
    /// way) and checking the signer's chain against the cancel options.
    /// </summary>
    public static class SignatureEngine
    {
        /// <summary>
        /// Hashes the data; a file or stream is also copied into the "outfile" (opened here) and
        /// "outfile2" entries of data.outStreams when they are registered.
        /// </summary>
        public static Digest GetDigestFromData(SignConfig sign, DataToSign data, DigestAlgorithm alg)
        {
            if (!data.IsStream())
                return Digest.FromData(alg, data.GetData());
            Stream input = data.OpenStream();
            try
            {
                return GetDigestFromData(sign, input, data.outStreams, alg);
            }
            finally
            {
                // A stream given by the caller stays open; a file opened here is closed.
                if (data.FileName != null)
                    input.Close();
            }
        }

        public static Digest GetDigestFromData(SignConfig sign, Stream input, IOStreams copyTo, DigestAlgorithm alg)
        {
            List<Stream> copies = new List<Stream>();
            if (copyTo != null)
            {
                if (copyTo.Exists("outfile"))
                    copies.Add(copyTo.isOpen("outfile") ? copyTo.GetStream("outfile") : copyTo.Open("outfile", FileMode.Create));
                if (copyTo.isOpen("outfile2"))
                    copies.Add(copyTo.GetStream("outfile2"));
            }
            Digest digest = new Digest(alg);
            byte[] buffer = new byte[65536];
            int read;
            do
            {
                read = input.Read(buffer, 0, buffer.Length);
                digest.updateBlock(buffer, 0, read);
                foreach (Stream s in copies)
                    s.Write(buffer, 0, read);
            } while (read > 0);
            return digest;
        }

        public static void CheckChainFlags(SignConfig sign, bool withRevocation)
        {
            CheckChainFlags(sign, withRevocation, true);
        }

        /// <summary>
        /// Builds the signer's chain (with online revocation when asked) and throws a
        /// SignException when a cancelIf* option meets its flag; with cancel false it only
        /// gathers the data.
        /// </summary>
        public static void CheckChainFlags(SignConfig sign, bool withRevocation, bool cancel)
        {
            ManageCert mgr = sign.certConfig.mgr;
            mgr.BuildChain();
            if (withRevocation)
                mgr.GetRevocation4Chain(true);
            if (!cancel)
                return;
            EnumFlags<Flag> flags = mgr.chainFlagsOnNow;
            CertConfig c = sign.certConfig;
            Cancel(c.cancelIfBadPurpose, flags, Flag.CERT_PURPOSE_INVALID, "Selected cert has not digital signature purpose.");
            Cancel(c.cancelIfCertExpired, flags, Flag.CERT_EXPIRED, "Selected cert is expired.");
            Cancel(c.cancelIfCertExpired, flags, Flag.CERT_NOT_YET_VALID, "Selected certificate has not yet entered into its validity interval. ");
            if (!withRevocation)
                return;
            Cancel(c.cancelIfCertRevoked, flags, Flag.CERT_REVOKED, "Selected cert is revoked.");
            Cancel(c.cancelIfCertRevoked, flags, Flag.OTHER_REVOKED, "Some certificate in certificate chain is revoked.");
            Cancel(c.cancelIfNoRevocation, flags, Flag.CERT_REV_NO_INFO | Flag.CERT_TEMP_FAIL | Flag.CERT_PERM_FAIL,
                "Selected cert has not revocation source available. Revoked status can not be stablished.");
        }

        private static void Cancel(bool option, EnumFlags<Flag> flags, Flag flag, string msg)
        {
            if (option && flags.checkFlag(flag, true))
                throw new SignException(Lang.getString(msg), ResultDetailed.FailReason.Revocation);
        }
    }
}
