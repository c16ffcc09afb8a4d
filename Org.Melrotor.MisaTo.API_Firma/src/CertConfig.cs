/*
 * Holds the certificate checks for a signing run: four flags for bad purpose, revoked, expired and
 * missing revocation data, plus the ManageCert that supplies the signer's certificate. Only the
 * flags carry the CustomSerializable mark.
 */
using System;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;

namespace Org.Melrotor.MisaTo.API_Firma
{    
    [CustomSerializable]
	public class CertConfig : ICloneable
    {
        /// <summary>
        /// Sign.DoSign reads the signing certificate and its encoding from here. Clone does not
        /// copy it.
        /// </summary>
        public ManageCert mgr = null;

		#region ICloneable implementation

		object ICloneable.Clone () {
			return this.Clone ();
		}

		public CertConfig Clone () {
			return Clone (false);
		}

		/// <summary>
		/// Builds a new instance with only the four flags copied, so the copy's mgr stays null.
		/// </summary>
		public CertConfig Clone (bool recursive) {
			return new CertConfig () {
				cancelIfBadPurpose = this.cancelIfBadPurpose,
				cancelIfCertRevoked = this.cancelIfCertRevoked,
				cancelIfCertExpired = this.cancelIfCertExpired,
				cancelIfNoRevocation = this.cancelIfNoRevocation

            };
		}

		#endregion

		public void SetDefaultValues()
		{
			cancelIfBadPurpose = true;
			cancelIfCertExpired = true;
			cancelIfCertRevoked = true;
			cancelIfNoRevocation = false;
		}

		public void Fix ()
		{
		}

        [CustomSerializable]
        public bool cancelIfNoRevocation = false;
        [CustomSerializable]
        public bool cancelIfCertRevoked = false;
        [CustomSerializable]
        public bool cancelIfCertExpired = false;
        [CustomSerializable]
        public bool cancelIfBadPurpose = false;


    }



}
