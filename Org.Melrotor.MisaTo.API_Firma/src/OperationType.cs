using System;

using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_Firma
{
	/// <summary>
	/// Type for supported operations
	/// </summary>
	public enum OperationType
	{
		/// <summary>
		/// Undefined is the default value when none is set.
		/// </summary>
		Undefined, TimeStamp, Signature
	}
}
