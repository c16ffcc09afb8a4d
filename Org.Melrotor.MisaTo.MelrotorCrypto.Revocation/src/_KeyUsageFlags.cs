/*
 * Bit positions of the X.509 KeyUsage flags, in the order the KeyUsage BIT STRING defines them,
 * from digitalSignature at 0 to decipherOnly at 8.
 */
namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public abstract class _KeyUsageFlags
    {
        public const int digitalSignature = (0);
        public const int nonRepudiation = (1);
        public const int keyEncipherment = (2);
        public const int dataEncipherment = (3);
        public const int keyAgreement = (4);
        public const int keyCertSign = (5);
        public const int cRLSign = (6);
        public const int encipherOnly = (7);
        public const int decipherOnly = (8);
    }
}
