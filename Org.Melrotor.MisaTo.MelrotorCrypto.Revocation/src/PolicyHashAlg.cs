/*
 * Selects SHA1 (0) or SHA2 (1) as the policy hash algorithm.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.X509;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public enum PolicyHashAlg
    {
        SHA1 = 0,
        SHA2 = 1
    }
}
