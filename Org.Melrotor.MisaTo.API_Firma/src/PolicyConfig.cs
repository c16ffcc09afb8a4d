/*
 * Carries the signature-policy settings: on/off switches for commitment and policy, the signer
 * commitment type and the policy data. The two private fields carry the CustomSerializable mark
 * behind public properties. Clone copies the switches and the commitment, and clones the policy
 * data.
 */
using System;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;

namespace Org.Melrotor.MisaTo.API_Firma
{
	[CustomSerializable]
	public class PolicyConfig : ICloneable
	{
		[CustomSerializable]
		public bool enableCommitment = false;
		[CustomSerializable]
		public bool enablePolicy = false;

		[CustomSerializable]
		private SignerCommitments _signerCommit = SignerCommitments.Undefined;

		[CustomSerializable]
		private PolicyData _policyData = null;

		public SignerCommitments signerCommit
		{
			set
            {
                _signerCommit = value;
            }
			get
            {
                return _signerCommit;
            }
		}

		public PolicyData policyData
		{
			set
            {
                _policyData = value;
            }
			// Creates an empty PolicyData on the first read when none is set, so this getter never
			// returns null, even after null is assigned.
			get
			{
				if(_policyData == null)
					_policyData = new PolicyData ();

				return _policyData;
			}
		}

		#region ICloneable implementation

		object ICloneable.Clone ()
		{
			return Clone ();
		}

		public PolicyConfig Clone ()
		{
			return Clone (false);
		}

		/// <summary>
		/// Reads policyData through the getter, so a null field is first replaced with a fresh
		/// PolicyData before it is cloned.
		/// </summary>
		PolicyConfig Clone (bool recursive)
		{
			return new PolicyConfig {
				enableCommitment = this.enableCommitment,
				enablePolicy = this.enablePolicy,
				signerCommit = this.signerCommit,
				policyData = this.policyData.Clone(false)

                };
		}

		#endregion

		internal void SetDefaultValues ()
		{
			enableCommitment = false;
			enablePolicy = false;
			signerCommit = SignerCommitments.Undefined;
			policyData = new PolicyData ();
		}

		public void Fix ()
		{

		}
	}

}
