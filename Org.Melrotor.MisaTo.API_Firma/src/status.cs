using System;

using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_Firma
{
	/// <summary>
	/// Object status status
	/// </summary>
	public enum status { START, PROCESSING, SIGNING, FINISHED, ERROR }
}
