using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_Firma
{
	/// <summary>
	/// Delegado para los cambios de estado en el procesamiento
	/// </summary>
	/// <param name="path">Input item name</param>
	/// <param name="st">New status</param>
	/// <param name="errorDetail">Error details</param>
	public delegate void DelegateNotifyStatus(string path, status st, string errorDetail);
}
