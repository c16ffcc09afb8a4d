using System;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;

namespace Org.Melrotor.MisaTo.API_Firma
{
	/// <summary>
	/// PDF signature settings: PAdES level, the visible stamp (page, position, text, image) and
	/// the handling of protected or special documents.
	/// </summary>
	[CustomSerializable]
	public class PdfConfig : ICloneable
	{
		public enum PAdESType { None = 0, PAdES_BES, PAdES_LTV }

		/// <summary>Stamp positions, in the order of the options combo.</summary>
		public enum sigPosition { RIGHT_DOWN, LEFT_DOWN, CENTER_DOWN, RIGHT_UP, LEFT_UP, CENTER_UP, ADVANCED }

		public class sigPage
		{
			public enum Position { FIRST, LAST, SPECIFIC }

			public static Position getPosition(int index)
			{
				return (Position)index;
			}
		}

		public static sigPosition getSigPos(int index)
		{
			return (sigPosition)index;
		}

		/// <summary>Asks the user for the password of a protected file; false on cancel.</summary>
		public delegate bool ask4Pass(out string password, string filename);

		[CustomSerializable] public int csizeConf = 8000;
		[CustomSerializable] public int pageSpecific = 1;
		[CustomSerializable] public PAdESType Type = PAdESType.PAdES_BES;
		[CustomSerializable] public sigPage.Position Page = sigPage.Position.FIRST;
		[CustomSerializable] public sigPosition Position = sigPosition.RIGHT_DOWN;
		[CustomSerializable] public float rel_x = 10f, rel_y = 10f, rel_w = 30f, rel_h = 10f;
		[CustomSerializable] public bool showStampSign, onlyImage, excludeDateTime, validityCheck, pkcs7sha1,
			attachDigestOnDetached, forceValidPDFA, cancelSpecialPDF;
		[CustomSerializable] public string reason, location, imagePath, namefield;
		public string pass4PDF, prevpass4PDF;
		public ask4Pass ask4PassDel;

		public bool hasImage()
		{
			return !Utils.isEmpty(imagePath);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		public PdfConfig Clone()
		{
			return (PdfConfig)MemberwiseClone();
		}
	}
}
