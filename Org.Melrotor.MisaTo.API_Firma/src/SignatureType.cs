using System;

using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_Firma
{
	/// <summary>
	/// Type for signed content
	/// </summary>
	public enum SignatureType { Undefined, TimeStampDetached, CmsDetached, PDFSignature, PDFTimeStamp, XMLSignature }
}
