/*
 * A three-valued revocation outcome: exists, unknown, or no revocation information.
 */
namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public enum MelrotorRevocationStatus
    {
        exists = 0,
        unknown = 1,
        no_revocation_information = 2
    }
}
