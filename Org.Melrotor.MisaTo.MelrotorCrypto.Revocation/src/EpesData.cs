/*
 * Adds two presence flags to PolicyData, one for a signer commitment and one for a policy, plus
 * the commitment type. SignerCommitments numbers its kinds from 1, and 0 means Undefined.
 */
using Org.BouncyCastle.Asn1;
using System.Security.Cryptography;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public enum SignerCommitments
    {
        Undefined = 0,
        proofOfOrigin = 1,
        proofOfReceipt = 2,
        proofOfDelivery = 3,
        proofOfSender = 4,
        proofOfApproval = 5,
        proofOfCreation = 6
    }


    /// <summary>
    /// Holds the policy data associated to the signature operation 
    /// </summary>
    public class EpesData : PolicyData
    {
        public bool hasCommitment = false;
        public bool hasPolicy = false;
        public SignerCommitments signerCommitment;

        public EpesData() : base() { }





    }
}
