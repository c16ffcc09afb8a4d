/*
 * Holds general output settings: output folder, output log path, naming mode and a few flags,
 * marked for the custom serializer. Both paths are stored in compressed form through
 * CustomPath.CalculateCompressedPath and expanded to absolute paths when read, with the defaults
 * used whenever the stored value is empty. Clone copies through the property setters, so paths are
 * expanded and then compressed again. SetDefaultValues and Fix fill in defaults for a fresh or
 * partly loaded object.
 */
using System;

using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;

namespace Org.Melrotor.MisaTo.API_Firma
{
	[CustomSerializable]
	public class GenericConfig : System.ICloneable
	{
		/// <summary>
		/// The plain ModoDeSalida constructor leaves type at PDF, the first enum value, with the
		/// DEFAULT naming pattern.
		/// </summary>
		public GenericConfig()
		{
			this.modoDeSalida = new ModoDeSalida();
			useXsig_FacturaE = true;
		}

		const string defaultPathCarpetaSalida = "MD:MisaTo";
		const string defaultPathRegistroSalida = "MD:MisaTo.csv";
		
		[CustomSerializable]
		public ModoDeSalida modoDeSalida;

		/// <summary>
		/// Serialized in compressed form. The CustomPath cache below is not serialized and is
		/// rebuilt on the first read.
		/// </summary>
		[CustomSerializable]
		string pathCarpetaSalida;

		CustomPath exprSalida;
		public string PathCarpetaSalida
		{
			get
			{
				// When the stored value is empty, the default expression is parsed on every read.
				// Otherwise the cached CustomPath is created once and refreshed from the stored
				// string.
				if (Utils.isEmpty(pathCarpetaSalida))
					exprSalida = CustomPath.FromCustomString(defaultPathCarpetaSalida);
				 else if(exprSalida == null)
					exprSalida = CustomPath.FromCustomString(pathCarpetaSalida);
				else
					exprSalida.setFromCustomString(pathCarpetaSalida);

				return exprSalida.GetAbsolutePath();
			}
			set
			{
				// An empty value is replaced by the default before compression, so the stored
				// field is never left empty by this setter.
				String backup = value;
				if (Utils.isEmpty(backup))
					backup = CustomPath.FromCustomString(defaultPathCarpetaSalida);
				pathCarpetaSalida = CustomPath.CalculateCompressedPath(backup);
			}
		}

		[CustomSerializable]
		public bool useXsig_FacturaE;

		[CustomSerializable]
		public bool enableLogFirma;

		[CustomSerializable]
		string pathRegistroSalida;
		CustomPath exprRegistroSalida;
		/// <summary>
		/// Same storage and caching scheme as PathCarpetaSalida, with its own default.
		/// </summary>
		public string PathRegistroSalida
		{
			get
			{
				if (Utils.isEmpty(pathRegistroSalida))
					exprRegistroSalida = CustomPath.FromCustomString(defaultPathRegistroSalida);
				else if (exprRegistroSalida == null) 
					exprRegistroSalida = CustomPath.FromCustomString(pathRegistroSalida);
				else
					exprRegistroSalida.setFromCustomString(pathRegistroSalida);

				return exprRegistroSalida.GetAbsolutePath();
			}
			set
			{
				if (Utils.isEmpty(value))
				{
					pathRegistroSalida = CustomPath.CalculateCompressedPath(defaultPathRegistroSalida);
				} else {
					pathRegistroSalida = CustomPath.CalculateCompressedPath(value);
				}
			}
		}

		[CustomSerializable] 
		public string xsVersion;

		object System.ICloneable.Clone()
		{
			return this.Clone();
		}
		public GenericConfig Clone()
		{
			return this.Clone(false);
		}
		/// <summary>
		/// modoDeSalida is cloned, so the copy does not share naming state with the original.
		/// </summary>
		public GenericConfig Clone(bool recursive)
		{
			return new GenericConfig()
			{
				enableLogFirma = this.enableLogFirma,
				modoDeSalida = this.modoDeSalida.Clone(),
				PathCarpetaSalida = this.PathCarpetaSalida,
				PathRegistroSalida = this.PathRegistroSalida,
				useXsig_FacturaE = this.useXsig_FacturaE,
				xsVersion = this.xsVersion
			};
		}

		/// <summary>
		/// Unlike the constructor, this uses ModoDeSalida(true), so the default type is PKCS7.
		/// </summary>
		internal void SetDefaultValues()
		{
			modoDeSalida = new ModoDeSalida(true);
			useXsig_FacturaE = true;
			PathCarpetaSalida = CustomPath.FromCustomString(defaultPathCarpetaSalida);;
			PathRegistroSalida = CustomPath.FromCustomString(defaultPathRegistroSalida); ;
			enableLogFirma = true;
		}

		internal void Fix()
		{
			// Only a null naming mode is replaced here. The paths are reset to their defaults only
			// when PathCarpetaSalida reads as null.
			if (modoDeSalida == null)
				modoDeSalida = new ModoDeSalida(true);

			if (PathCarpetaSalida == null)
			{
				if (PathCarpetaSalida == null)
					PathCarpetaSalida = CustomPath.FromCustomString(defaultPathCarpetaSalida);

				if (PathRegistroSalida == null)
					PathRegistroSalida = CustomPath.FromCustomString(defaultPathRegistroSalida);
			}
		}
	}
}
