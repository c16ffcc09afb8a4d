using System;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;

namespace Org.Melrotor.MisaTo.API_Firma
{
	/// <summary>
	/// Everything one signing or time-stamp run needs: the operation, the format, the certificate
	/// and the output, PDF, policy and TSA settings. Fields marked CustomSerializable are saved.
	/// </summary>
	[CustomSerializable]
	public class SignConfig : ICloneable
	{
		public OperationType type;
		public SignatureType signatureType;
		public bool usePDFIfAvailable;
		public bool try_XMLFacturaE;

		[CustomSerializable]
		public bool attachSignature;
		[CustomSerializable]
		public string signAlgorithm = "SHA256";
		[CustomSerializable]
		public CMSType cmstype = CMSType.CAdES_BES;

		[CustomSerializable]
		public GenericConfig genericConfig = new GenericConfig();
		[CustomSerializable]
		public CertConfig certConfig = new CertConfig();
		[CustomSerializable]
		public PolicyConfig policyConfig = new PolicyConfig();
		[CustomSerializable]
		public TimeStampConfig timeStampConfig = new TimeStampConfig();
		[CustomSerializable]
		public PdfConfig pdfConfig = new PdfConfig();

		public LogReg LogReg = new LogReg(null);

		/// <summary>Receives every status change of the items processed.</summary>
		public DelegateNotifyStatus notifyStatus;

		/// <summary>Restrictions set by the administrator; null when there are none.</summary>
		public static RestrictionCFG restrictions;

		public static SignConfig getDefaultInstance()
		{
			SignConfig sc = new SignConfig();
			sc.genericConfig.SetDefaultValues();
			sc.certConfig.SetDefaultValues();
			sc.policyConfig.SetDefaultValues();
			return sc;
		}

		public void change_status(string path, status st)
		{
			change_status(path, st, null);
		}

		public void change_status(string path, status st, string errorDetail)
		{
			if (notifyStatus != null)
				notifyStatus(path, st, errorDetail);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Copies the settings; the log, the status hook and the certificate manager are shared.
		/// </summary>
		public SignConfig Clone()
		{
			SignConfig sc = (SignConfig)MemberwiseClone();
			sc.genericConfig = genericConfig.Clone();
			sc.certConfig = certConfig.Clone();
			sc.certConfig.mgr = certConfig.mgr;
			sc.policyConfig = policyConfig.Clone();
			sc.timeStampConfig = timeStampConfig.Clone();
			sc.pdfConfig = pdfConfig.Clone();
			return sc;
		}

		/// <summary>Called after loading: parts missing from the saved settings get defaults.</summary>
		private void Fix()
		{
			SignConfig def = getDefaultInstance();
			if (genericConfig == null) genericConfig = def.genericConfig;
			if (certConfig == null) certConfig = def.certConfig;
			if (policyConfig == null) policyConfig = def.policyConfig;
			if (timeStampConfig == null) timeStampConfig = def.timeStampConfig;
			if (pdfConfig == null) pdfConfig = def.pdfConfig;
			genericConfig.Fix();
			if (LogReg == null) LogReg = new LogReg(null);
		}
	}

	/// <summary>
	/// Restrictions on what the user may change.
	/// </summary>
	public class RestrictionCFG
	{
		public enum valueModoDeSalida { VALUE_MODO_DE_SALIDA_IS_FREE, VALUE_MODO_DE_SALIDA_IS_LOCKED }

		public valueModoDeSalida modoDeSalida;
	}
}
