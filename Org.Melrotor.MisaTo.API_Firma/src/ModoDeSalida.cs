/*
 * Builds output file names from a pattern of %-placeholders. modeExpression selects a preset
 * pattern, or CUSTOM with a stored one. initializeTrans and initializeSign fill the date, time,
 * random id and signer-name values that the placeholders draw on, so they must run before any path
 * is built. getPathSalida joins the configured output folder with the expanded name, and
 * getPathFirma adds an extension chosen by signature type.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

using System.IO;

using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;

namespace Org.Melrotor.MisaTo.API_Firma
{
	[CustomSerializable]
	public class ModoDeSalida : System.ICloneable
	{
		/// <summary>
		/// type only affects the words that %f and %F insert.
		/// </summary>
		public enum SignType {PDF, PKCS7, TST, XML};
		public SignType type;

		public ModoDeSalida()
		{
			modeExpression = modeExpressionValues.DEFAULT;
		}

		public ModoDeSalida(bool doDefaultInitialization) :
			this()
		{
			if (doDefaultInitialization)
			{
				type = SignType.PKCS7;
				modeExpression = modeExpressionValues.DEFAULT;
			}
		}

		public enum modeExpressionValues { DEFAULT, SIMPLE, AUTHEN, CUSTODY, CUSTOM };
		[CustomSerializable]
		private int _iModeExpression;
		public modeExpressionValues modeExpression
		{
			get { return (modeExpressionValues)_iModeExpression; }
			set
			{
				// Choosing a preset copies its pattern into _expression. Choosing CUSTOM keeps
				// whatever pattern was stored last.
				if(value != modeExpressionValues.CUSTOM)
					_expression = getExpression(value);

				_iModeExpression = (int)value;
			}
		}

		[CustomSerializable]
		private string _expression;
		public string getExpression(modeExpressionValues mode)
		{
			switch (mode)
			{
				// For "report.pdf", SIMPLE gives "report.pdf" and DEFAULT gives "report_" plus the
				// localized "signed" word plus ".pdf".
				case ModoDeSalida.modeExpressionValues.SIMPLE: return "%n%x";
				case ModoDeSalida.modeExpressionValues.DEFAULT: return "%n_%f%x";
				case ModoDeSalida.modeExpressionValues.AUTHEN : return "%n_%F_%N%x";
				// The backslash puts the file inside a subfolder named from the transaction date,
				// time and id.
				case ModoDeSalida.modeExpressionValues.CUSTODY : return "%D_%H_%I\\%n_%F_%N%x";
				default : return _expression;
			}
		}
		public string expression
		{
			get
			{
				return getExpression(this.modeExpression);
			}
			set 
			{
				// The mode is switched first so that the setter does not overwrite the stored
				// pattern afterwards.
				modeExpression = ModoDeSalida.modeExpressionValues.CUSTOM;
				_expression = value; 
			}
		}

		/*
		 * Tratando el renombrado dinámico
		 */
		public bool changeExtensionXML2XSIG;

		public string dateTrans;//%D
		public string timeTrans;//%H
		public string timeTransAlt;

		public string dateSign;//%d
		public string timeSign;//%h

		public string idSign;//%i
		public string idTrans;//%I

		public string SubjectSign;//%S
		public string NameSign;//%N

		public void initializeTrans(CertificateInfo certSigner)
		{
			DateTime dt = DateTime.Now;

			idTrans = RandomString(12, true);

			// Gives yyyy-MM-dd. A time of 9:05:07 yields timeTrans "h09m05s07" and timeTransAlt
			// "09:05:07".
			this.dateTrans = dt.Year.ToString("0000") + "-" + dt.Month.ToString("00") + "-" + dt.Day.ToString("00");
			this.timeTrans = "h" + dt.Hour.ToString("00") + "m" + dt.Minute.ToString("00") + "s" + dt.Second.ToString("00");
			this.timeTransAlt = dt.Hour.ToString("00") + ":" + dt.Minute.ToString("00") + ":" + dt.Second.ToString("00");

			// Without a certificate, the signer fields keep their previous values.
			if(certSigner != null)
				SetCertificateConfig(certSigner);
		}

		public void initializeSign(CertificateInfo certSigner)
		{
			DateTime dt = DateTime.Now;
			idSign = RandomString(8, true);

			this.dateSign = dt.Year.ToString("0000") + "-" + dt.Month.ToString("00") + "-" + dt.Day.ToString("00");
			this.timeSign = "h" + dt.Hour.ToString("00") + "m" + dt.Minute.ToString("00") + "s" + dt.Second.ToString("00");

			if (certSigner != null)
				SetCertificateConfig(certSigner);
		}
		private void SetCertificateConfig(CertificateInfo certSigner)
		{
			SubjectSign = Utils.makeValidName(certSigner.certificate.SubjectDN.ToString());
			// NameSign is taken from the subject DN rendered in reversed order before being
			// reduced to a simple name.
			NameSign = Utils.makeValidName(CryptoUtils.getSimpleName(certSigner.certificate.SubjectDN.ToString(true, Org.BouncyCastle.Asn1.X509.X509Name.DefaultSymbols)));
		}

		private string RandomString(int size, bool lowerCase)
		{
			StringBuilder builder = new StringBuilder();
			Random random = new Random();
			char ch;
			for (int i = 0; i < size; i++)
			{
				// floor(26·r + 65) with r in [0,1) gives 65..90, so each character is an uppercase
				// A to Z before the optional lowercasing.
				ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
				builder.Append(ch);
			}
			if (lowerCase)
				return builder.ToString().ToLower();
			return builder.ToString();
		}
		
		private string calculateExpression(string nameIn)
		{	
			Regex rx = new Regex("[%]([nxDHdhiISNfF])", RegexOptions.CultureInvariant);
			
			string expression = this.expression;

			// The greedy first group splits at the last dot: "a.b.xml" gives name "a.b" and
			// extension ".xml".
			Regex rxName = new Regex(@"^(.*)(\.[^.]+)$", RegexOptions.CultureInvariant);
			string name, extension;
			{
				Match match = rxName.Match(nameIn);
				if (match.Groups.Count >= 3)
				{
					name = match.Groups[1].Captures[0].Value;
					extension = match.Groups[2].Captures[0].Value;
				}
				else
				{
					name = nameIn;
					extension = "";
				}
			}

			// Literal text between matches is copied, each placeholder is substituted, and the
			// tail after the last match is appended. For example, "%n_%f%x" on "doc.pdf" gives
			// "doc_" plus the localized word plus ".pdf".
			MatchCollection mc = rx.Matches(expression);
			int last = 0;
			int cur = 0;
			StringBuilder ret = new StringBuilder();

			string alias = "";
			do
			{
				if (cur < mc.Count)
				{
					if (mc[cur].Index > last)
						ret.Append(expression.Substring(last, mc[cur].Index - last));

					// Only the letters in the regex count as placeholders, so a sequence like "%z"
					// is copied literally.
					alias = mc[cur].Groups[0].Captures[0].Value;
					switch (alias)
					{
						case "%n":
							{
								ret.Append(name);
								break;
							}
						case "%x":
							{
								// The comparison ignores case, so ".XML" also becomes ".xsig" when
								// the flag is set.
								if (changeExtensionXML2XSIG &&
									extension.ToLower() == ".xml")
								{
									ret.Append(".xsig");
									break;
								}
								ret.Append(extension);
								break;
							}
						case "%D": ret.Append(dateTrans); break;
						case "%d": ret.Append(dateSign); break;

						case "%H": ret.Append(timeTrans); break;
						case "%h": ret.Append(timeSign); break;

						case "%i": ret.Append(idSign); break; // IdSign
						case "%I": ret.Append(idTrans); break; // IdTrans

						case "%S": ret.Append(SubjectSign); break; // SubjectSign
						case "%N": ret.Append(NameSign); break; // NameSign

						case "%f":
							{
								// For TST, %f and %F insert the same word. For other types they
								// differ, "signed" versus "signed_by".
								if (type == SignType.TST)
								{
									ret.Append(Lang.getString("timestamped"));
								}
								else
								{
									ret.Append(Lang.getString("signed"));
								}
								break;
							}
						case "%F":
							{
								if (type == SignType.TST)
								{
									ret.Append(Lang.getString("timestamped"));
								}
								else
								{
									ret.Append(Lang.getString("signed_by"));
								}
								break;
							}
					}
					last = mc[cur].Index + alias.Length;
					cur++;
				}
				else
				{
					if (last < expression.Length)
					{
						ret.Append(expression.Substring(last, expression.Length - last));
						break;
					}
				}
			} while (last < expression.Length);
			return ret.ToString();
		}

		private string getFilename(string path)
		{
			String parentName = Directory.GetParent(path).ToString();
			FileInfo fi = new FileInfo(path);
			return fi.Name;
		}

		public string getPathSalida(string p, SignConfig sign)
		{
			string outFolder = sign.genericConfig.PathCarpetaSalida;
			if (outFolder == null)
				return null;

			// "." places the output next to the input file, in the input's parent directory.
			if (outFolder == ".")
				outFolder = Directory.GetParent(p).FullName;

			string expr = calculateExpression(getFilename(p));
			if (expr == null)
				return null;

			string pathSalida = outFolder + Path.DirectorySeparatorChar + expr;

			return pathSalida;
		}

		public string getPathFirma(string p, SignConfig sign)
		{
			string pathSalida = getPathSalida(p, sign);
			if (pathSalida == null)
				return null;

			// CmsDetached adds ".p7b" and TimeStampDetached adds ".tsr". Other types return the
			// output path unchanged.
			if (sign.signatureType == SignatureType.CmsDetached)
				pathSalida += ".p7b";
			else if (sign.signatureType == SignatureType.TimeStampDetached)
				pathSalida += ".tsr";

			return pathSalida;
		}

		internal void SetName(string name)
		{
			NameSign = Utils.makeValidName(name);
		}
		object System.ICloneable.Clone()
		{
			return this.Clone();
		}
		internal ModoDeSalida Clone()
		{
			// Fields are copied directly rather than through the properties, so a CUSTOM pattern
			// is carried over unchanged.
			return new ModoDeSalida()
			{
				_expression = _expression,
				_iModeExpression = _iModeExpression,
				changeExtensionXML2XSIG = changeExtensionXML2XSIG,
				dateSign = dateSign,
				dateTrans = dateTrans,
				idSign = idSign,
				idTrans = idTrans,
				NameSign = NameSign,
				SubjectSign = SubjectSign,
				timeSign = timeSign,
				timeTrans = timeTrans,
				timeTransAlt = timeTransAlt,
				type = type,
			};

		}
	}
}
