using System;

using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_Firma
{
	/// <summary>
	/// Type for signed content
	/// </summary>
	public enum CMSType
	{ 
		/// <summary>
		/// CAdES levels beyond plain PKCS7.
		/// </summary>
		Undefined, PKCS7, CAdES_BES, CAdES_C, CAdES_XL
	}
}
