/*
 * Status plus payload of a token operation: certificate map or signature bytes.
 */
using System;

namespace Org.Melrotor.MisaTo.PKCS11_proxy
{
	[Serializable]
	public class signingOperationResult
	{
		public enum enumResult
		{
			OK,
			Pin_Not_set,
			Bad_Pin,
			Pin_Locked,
			Error
		}
		public enumResult result;
		public Object data;
	}
}
