/*
 * Wraps one loaded PKCS#11 library. The constructor loads and initializes the library and gives it
 * a process-wide module number. updateSlots rebuilds a slot-id map from GetSlotList(true). A
 * RefToken names a token by module number, slot id and an IDCard fingerprint, and PinCache maps
 * each RefToken to its PIN. isPinActive refreshes the slots and checks that the same card is still
 * present, so getCertificates and DoPKCS1 call it first and then rely on the refreshed slot map.
 * Both open a session, log in with the cached PIN and report through signingOperationResult
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using Net.Sf.Pkcs11;
using Net.Sf.Pkcs11.Wrapper;
using Net.Sf.Pkcs11.Objects;

namespace Org.Melrotor.MisaTo.PKCS11_proxy
{
	[Serializable]
	public class PKCS11Module
	{
		/// <summary>
		/// The one-argument constructor leaves code at its default value, NORMAL.
		/// </summary>
		public class PCKS11Exception : Exception
		{
			public enum ErrorCode
			{
				NORMAL,
				LIBRARY_ALLREADY_EXISTS
			}
			public ErrorCode code;
			public PCKS11Exception(String Message)
				: base(Message)
			{
			}
			public PCKS11Exception(String Message, ErrorCode code)
				: base(Message)
			{
				this.code = code;
			}
		}
		//cache de pins
		private Dictionary<RefToken, String> PinCache = new Dictionary<RefToken, string>();

		/// <summary>
		/// Used as the PinCache key. Equals goes through Compare, so two references match only when
		/// module, slot and card fingerprint all agree.
		/// </summary>
		[Serializable]
		public class RefToken
		{
			public int idModule;
			public uint idSlot;
			public IDCard idCard;

			public bool Compare(RefToken other)
			{
				if (idModule != other.idModule)
					return false;
				if (idSlot != other.idSlot)
					return false;
				if (!idCard.Compare(other.idCard))
					return false;
				return true;
			}

			public override bool Equals(object obj)
			{
				if (ReferenceEquals(null, obj)) return false;
				if (ReferenceEquals(this, obj)) return true;
				return obj is RefToken && Compare((RefToken)obj);
			}

			public override int GetHashCode()
			{
				// Leaves idCard out, which stays consistent with Equals because equal tokens share
				// module and slot. For example, module 2 and slot 3 give 2*256+3 = 515.
				return idModule * 256 + (int)idSlot;
			}

			public RefToken()
			{
			}
			public RefToken(int idModule, uint idSlot)
			{
				this.idModule = idModule;
				this.idSlot = idSlot;
			}
		}
		/// <summary>
		/// Pairs a parsed certificate with its CKA_LABEL and CKA_ID. getCertificates uses id to
		/// pair certificates with private keys.
		/// </summary>
		public class certPkcs11
		{
			public Org.BouncyCastle.X509.X509Certificate cert;
			public ByteArrayAttribute label;
			public ByteArrayAttribute id;
			public RSAPrivateKey rsa;
		}

		[Serializable]
		public class IDCard
		{
			public byte[] label;
			public byte[] manufacturer;
			public byte[] serial;
			public byte[] model;
			public byte[] id;
			private IDCard()
			{
			}

			/// <summary>
			/// Builds the buffer [len][manufacturer][len][serial], where each len is 4 bytes, and
			/// takes its SHA-1 as id. Label and model are stored but not hashed. For example, a
			/// 32-byte manufacturer and a 16-byte serial give 4+32+4+16 = 56 bytes.
			/// </summary>
			public static IDCard GetInstance(TokenInfo tInfo)
			{
				IDCard result = new IDCard();
				result.label = tInfo.LabelByte;
				result.manufacturer = tInfo.ManufacturerIDByte;
				result.serial = tInfo.SerialNumberByte;
				result.model = tInfo.ModelByte;
				int size = 0;
				if (result.manufacturer != null)
				{
					size += result.manufacturer.Length;
					size += 4;
				}
				if (result.serial != null)
				{
					size += result.serial.Length;
					size += 4;
				}
				// With neither field present there is nothing to hash, so no IDCard is produced.
				if (size == 0)
					return null;
				byte[] tmp = new byte[size];
				int ptr = 0;
				if (result.manufacturer != null)
				{
					GetAsBytes(result.manufacturer.Length).CopyTo(tmp, ptr);
					ptr += 4;
					result.manufacturer.CopyTo(tmp, ptr);
					ptr += result.manufacturer.Length;
				}

				if (result.serial != null)
				{
					GetAsBytes(result.serial.Length).CopyTo(tmp, ptr);
					ptr += 4;
					result.serial.CopyTo(tmp, ptr);
					ptr += result.serial.Length;
				}
				Org.BouncyCastle.Crypto.IDigest sha = Org.BouncyCastle.Security.DigestUtilities.GetDigest("SHA1");
				sha.BlockUpdate(tmp, 0, tmp.Length);
				result.id = new byte[sha.GetDigestSize()];
				sha.DoFinal(result.id, 0);
				return result;
			}

			/// <summary>
			/// Little-endian order, so 32 becomes the bytes 0x20, 0x00, 0x00, 0x00.
			/// </summary>
			private static byte[] GetAsBytes(int param)
			{
				uint value = (uint)param;
				byte[] bytes = new byte[4];
				bytes[0] = (byte)(value & 0xFF);
				bytes[1] = (byte)((value >> 8) & 0xFF);
				bytes[2] = (byte)((value >> 16) & 0xFF);
				bytes[3] = (byte)((value >> 24) & 0xFF);
				return bytes;
			}

			/// <summary>
			/// Compares only the SHA-1 fingerprints, so a card that differs only in label or model
			/// still counts as the same.
			/// </summary>
			public bool Compare(IDCard another)
			{
				if (another == null)
					return false;
				return MelrotorCrypto.CryptoUtils.CompareArray(id, another.id);
			}
		}

		// gestion de titulo
		private string title;
		public string Title
		{
			get { if (title == null) return ""; return title; }
			set { title = value; }
		}

		/// <summary>
		/// Shared by every instance and advanced only after a successful Initialize, so a failed
		/// load never uses up a number.
		/// </summary>
		private static int globalModulePosition = 1;
		public int priority;
		public int nModule;
		private Module m;
		private Dictionary<Org.BouncyCastle.X509.X509Certificate, certPkcs11> tempCertificates;
		/// <summary>
		/// Keyed by slot id and filled only by updateSlots. Lookups by token.idSlot depend on a
		/// recent refresh.
		/// </summary>
		private Dictionary<uint, Slot> slots = new Dictionary<uint, Slot>();
		public PKCS11Module(String title, String path2lib, int priority)
		{
			this.title = title;
			this.priority = priority;
			nModule = -1;
			m = null;
			// All failures are swallowed. If GetInstance fails, m stays null and isLoaded is
			// false. If Initialize fails, m is set but nModule stays -1.
			try
			{
				m = Net.Sf.Pkcs11.Module.GetInstance(path2lib);
				try
				{
					m.Initialize();
					nModule = globalModulePosition++;
				}
				catch
				{
				}
			}
			catch (Exception)
			{
			}
		}

		//comprueba si el PIN esta activo
		public bool isPinActive(RefToken token)
		{
			if (token == null)
				return false;
			if (!PinCache.ContainsKey(token))
				return false;

			// Re-reads the reader, so a removed or swapped card drops its cached PIN. Callers then
			// get Pin_Not_set rather than a login with the wrong card.
			RefToken newToken = getActualToken(token);
			if (newToken == null || !token.Compare(newToken))
			{
				PinCache.Remove(token);
				return false;
			}
			if (PinCache[token] == null)
				return false;
			return true;
		}

		public void SetPin(RefToken token, String PIN)
		{
			// A null PIN clears the entry, so the cache never holds null through this method.
			if (PIN == null)
			{
				if (PinCache.ContainsKey(token))
					PinCache.Remove(token);
				return;
			}
			if (!PinCache.ContainsKey(token))
			{
				PinCache.Add(token, PIN);
				return;
			}
			PinCache[token] = PIN;
		}

		private void TryCloseSession(Session session)
		{
			try
			{
				if (session == null)
					return;
				session.CloseSession();
			}
			catch
			{
			}
		}

		//obtiene la lista de certificados contenidos en el token
		public signingOperationResult getCertificates(RefToken token, bool withPrivateKeys)
		{
			//resultado vacio
			signingOperationResult ret = new signingOperationResult();
			// Stays Error unless a later step sets a more specific outcome.
			ret.result = signingOperationResult.enumResult.Error;

			if (!isPinActive(token))
			{
				ret.result = signingOperationResult.enumResult.Pin_Not_set;
				return ret;
			}

			Session session = null;
			try
			{
				Dictionary<Org.BouncyCastle.X509.X509Certificate, certPkcs11> privateCertificates = new Dictionary<Org.BouncyCastle.X509.X509Certificate, certPkcs11>();

				// The slot entry exists because isPinActive above has just refreshed slots.
				session = slots[token.idSlot].Token.OpenSession(true);
				session.Login(UserType.USER, PinCache[token].ToCharArray());
				session.FindObjectsInit(new P11Attribute[]{
					new ObjectClassAttribute(CKO.CERTIFICATE)
				});
				Net.Sf.Pkcs11.Objects.P11Object[] objetcs = session.FindObjects(1000000);
				if (objetcs.Length == 0)
				{
					TryCloseSession(session);
					return ret;
				}
				session.FindObjectsFinal();

				// An object that fails to parse or read is skipped, and so is a certificate
				// already added, because Add throws on a duplicate key.
				foreach (Net.Sf.Pkcs11.Objects.P11Object obj in objetcs)
				{
					try
					{
						certPkcs11 cert = new certPkcs11();
						X509PublicKeyCertificate certObj = obj as X509PublicKeyCertificate;
						Org.BouncyCastle.X509.X509CertificateParser parser = new Org.BouncyCastle.X509.X509CertificateParser();

						cert.cert = parser.ReadCertificate((certObj.Value as P11Attribute).Encode());
						ByteArrayAttribute label = P11Object.ReadAttribute(session, obj.HObj, new ByteArrayAttribute(CKA.LABEL)) as ByteArrayAttribute;

						cert.label = label;
						ByteArrayAttribute id = P11Object.ReadAttribute(session, obj.HObj, new ByteArrayAttribute(CKA.ID)) as ByteArrayAttribute;
						cert.id = id;
						privateCertificates.Add(cert.cert, cert);
					}
					catch
					{
					}
				}


				// Keeps only certificates whose CKA_ID equals an RSA private key's CKA_ID, and
				// each key claims at most one certificate. If anything in here throws, the swap at
				// the end is skipped and the full certificate list is returned.
				if (withPrivateKeys)
				{
					Dictionary<Org.BouncyCastle.X509.X509Certificate, certPkcs11> privateKeyCertificates = new Dictionary<Org.BouncyCastle.X509.X509Certificate, certPkcs11>();
					try
					{
						session.FindObjectsInit(new P11Attribute[]{ 
							new ObjectClassAttribute(CKO.PRIVATE_KEY), 
							new KeyTypeAttribute(CKK.RSA) 
						});
						Net.Sf.Pkcs11.Objects.P11Object[] objetcs2 = session.FindObjects(1000000);
						session.FindObjectsFinal();

						foreach (Net.Sf.Pkcs11.Objects.P11Object obj in objetcs2)
						{
							Net.Sf.Pkcs11.Objects.ByteArrayAttribute id = P11Object.ReadAttribute(session, obj.HObj, new Net.Sf.Pkcs11.Objects.ByteArrayAttribute(CKA.ID)) as Net.Sf.Pkcs11.Objects.ByteArrayAttribute;

							foreach (KeyValuePair<Org.BouncyCastle.X509.X509Certificate, PKCS11Module.certPkcs11> pair in privateCertificates)
							{
								if (!privateKeyCertificates.ContainsKey(pair.Key) && MelrotorCrypto.CryptoUtils.CompareArray(id.Value, pair.Value.id.Value))
								{
									privateKeyCertificates.Add(pair.Key, pair.Value);
									break;
								}
							}
						}
						privateCertificates.Clear();
						privateCertificates = privateKeyCertificates;
					}
					catch
					{
					}
				}
				session.CloseSession();
				ret.result = signingOperationResult.enumResult.OK;
				// On success data is the certificate-to-certPkcs11 dictionary.
				ret.data = privateCertificates;


				return ret;
			}
			catch (TokenException e)
			{
				// PIN failures map to Bad_Pin or Pin_Locked. Any other token error keeps the Error
				// result. data is cleared in every case.
				switch (e.ErrorCode)
				{
					case CKR.PIN_INCORRECT:
					case CKR.PIN_EXPIRED:
					case CKR.PIN_INVALID:
					case CKR.PIN_LEN_RANGE:
						ret.result = signingOperationResult.enumResult.Bad_Pin;
						break;
					case CKR.PIN_LOCKED:
						ret.result = signingOperationResult.enumResult.Pin_Locked;
						break;
					default:
						break;

				}
				TryCloseSession(session);
				ret.data = null;
				return ret;
			}
			catch (Exception)
			{
			}
			TryCloseSession(session);
			return ret;
		}

		/// <summary>
		/// Unlike getCertificates, a missing or stale PIN reports Error, not Pin_Not_set.
		/// </summary>
		internal signingOperationResult DoPKCS1(RefToken token, byte[] cert, byte[] data)
		{
			//resultado vacio
			signingOperationResult ret = new signingOperationResult();
			ret.result = signingOperationResult.enumResult.Error;

			if (!isPinActive(token))
			{
				ret.result = signingOperationResult.enumResult.Error;
				return ret;
			}

			Session session = null;
			try
			{
				Dictionary<Org.BouncyCastle.X509.X509Certificate, PKCS11Module.certPkcs11> dc = new Dictionary<Org.BouncyCastle.X509.X509Certificate, PKCS11Module.certPkcs11>();
				session = slots[token.idSlot].Token.OpenSession(true);
				try
				{
					// A login failure is ignored here, and any later step that needs a login fails
					// on its own.
					session.Login(UserType.USER, PinCache[token].ToCharArray());
				}
				catch
				{
				}
				session.FindObjectsInit(new P11Attribute[]{ 
					new ObjectClassAttribute(CKO.CERTIFICATE)
				});
                Net.Sf.Pkcs11.Objects.P11Object[] objetcs = session.FindObjects(1000000);
				session.FindObjectsFinal();
				if (objetcs.Length == 0)
				{
					TryCloseSession(session);
					return ret;
				}

				ByteArrayAttribute cert_id = null;

				X509PublicKeyCertificate certObj;
				Org.BouncyCastle.X509.X509CertificateParser parserc = new Org.BouncyCastle.X509.X509CertificateParser();
				// Signing supports only RSA. A non-RSA certificate throws, and the outer catch
				// turns that into Error.
				Org.BouncyCastle.X509.X509Certificate certc = parserc.ReadCertificate(cert);
				Org.BouncyCastle.Crypto.AsymmetricKeyParameter akp;
				akp = certc.GetPublicKey();
				Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters rsa;
				if (akp is Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)
				{
					rsa = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)akp;
				}
				else
				{
					throw new Exception("Clave no RSA en PKCS11 no soportada");
				}

				// Looks for the token certificate whose encoding matches cert byte for byte and
				// takes its CKA_ID, which is used later as a fallback key match.
				foreach (P11Object obj in objetcs)
				{
					try
					{
						certObj = obj as X509PublicKeyCertificate;
						if (MelrotorCrypto.CryptoUtils.CompareArray((certObj.Value as P11Attribute).Encode(), cert))
						{
							ByteArrayAttribute label = P11Object.ReadAttribute(session, obj.HObj,
							new ByteArrayAttribute(CKA.LABEL)) as ByteArrayAttribute;
							cert_id = P11Object.ReadAttribute(session, obj.HObj,
								new ByteArrayAttribute(CKA.ID)) as ByteArrayAttribute;
							break;
						}
					}
					catch
					{
					}
				}

				if (cert_id == null)
				{
					ret.result = signingOperationResult.enumResult.Error;
					return ret;
				}
				session.FindObjectsInit(new P11Attribute[]{ 
					new ObjectClassAttribute(CKO.PRIVATE_KEY)  ,
					new KeyTypeAttribute( CKK.RSA ) 
				});


				Net.Sf.Pkcs11.Objects.RSAPrivateKey privateKey = null;
				P11Object[] objetcs2 = session.FindObjects(1000000);
				session.FindObjectsFinal();

				// First pass: pick the private key whose modulus equals the certificate's RSA
				// modulus.
				foreach (P11Object priv in objetcs2)
				{
					ByteArrayAttribute kmm = P11Object.ReadAttribute(session, priv.HObj,
						new ByteArrayAttribute(CKA.MODULUS)) as ByteArrayAttribute;
					Org.BouncyCastle.Math.BigInteger modulo = new Org.BouncyCastle.Math.BigInteger(1, kmm.Value);
					if (modulo.CompareTo(rsa.Modulus) == 0)
					{
						privateKey = (RSAPrivateKey)priv;
						break;
					}
				}



				// Second pass, used only when no modulus matched: pick the key whose CKA_ID equals
				// the certificate's.
				if (privateKey == null)
				{
					foreach (Net.Sf.Pkcs11.Objects.P11Object obj in objetcs2)
					{
						ByteArrayAttribute id = P11Object.ReadAttribute(session, obj.HObj,
							new ByteArrayAttribute(CKA.ID)) as ByteArrayAttribute;
						if (MelrotorCrypto.CryptoUtils.CompareArray(id.Value, cert_id.Value))
						{
							privateKey = (RSAPrivateKey)obj;
							break;
						}
					}
				}



				if (privateKey == null)
				{
					ret.result = signingOperationResult.enumResult.Error;
					TryCloseSession(session);
					return ret;
				}
				// With CKM_RSA_PKCS the token applies PKCS#1 v1.5 padding to data as given, and no
				// hashing is done here.
				session.SignInit(new Mechanism(CKM.RSA_PKCS), privateKey);
				byte[] dataSigned = session.Sign(data);
				session.CloseSession();
				// Signature length in bytes is the modulus bit length divided by 8 and rounded up, so
				// 2048 bits gives 256; longer output is cut down to that length.
				int octets = (rsa.Modulus.BitLength + 7) >> 3;
				if (dataSigned.Length > octets)
				{
					byte[] aux = new byte[octets];
					Array.Copy(dataSigned, 0, aux, 0, octets);
					dataSigned = aux;
				}
				ret.data = dataSigned;
				ret.result = signingOperationResult.enumResult.OK;
				return ret;
			}
			catch (Exception)
			{
			}
			TryCloseSession(session);
			return ret;
		}
		/// <summary>
		/// Converts a byte array to a string, character for character
		/// </summary>
		private String byteArraytoString(byte[] arr)
		{
			// Non-ASCII bytes come out as '?', so this is not a faithful byte-to-char mapping.
			char[] charArr = Encoding.ASCII.GetChars(arr);
			StringBuilder ret = new StringBuilder();
			ret.Append(charArr);
			return ret.ToString();
		}

		public bool isLoaded()
		{
			// True even when Initialize failed, because only the library load is checked.
			return (m != null);
		}

		//Obtiene el token actualizado al estado actual del lector
		public RefToken getActualToken(RefToken oldRef)
		{
			return getActualToken(oldRef, true);
		}

		//Obtiene el token actualizado al estado actual del lector permitiendo saltarse la actualizacion de slots.
		public RefToken getActualToken(RefToken oldRef, Boolean update)
		{
			try
			{
				if (update)
					updateSlots();
				IDCard idcard = IDCard.GetInstance(slots[oldRef.idSlot].Token.TokenInfo);
				if (idcard.Compare(oldRef.idCard))
				{
					return oldRef;
				}
				else
				{
					RefToken newRef = new RefToken();
					newRef.idModule = oldRef.idModule;
					newRef.idSlot = oldRef.idSlot;
					newRef.idCard = idcard;
					return newRef;
				}

			}
			catch (Exception)
			{
			}
			return null;

		}


		//retorna todos los tokens posibles en un lector
		public List<RefToken> getAllTokens()
		{
            List<RefToken> ret = new List<RefToken>();
			// Refreshes once, then reads each slot with update false so the map is not rebuilt
			// while it is being enumerated. Each new RefToken has a null idCard, so getActualToken
			// returns a fresh reference that carries the current card.
			updateSlots();
			foreach (KeyValuePair<uint, Slot> pair in slots)
			{
				RefToken token = null;
				try
				{
					token = getActualToken(new RefToken(nModule, pair.Key), false);
				}
				catch
				{
				}
				if (token != null)
					ret.Add(token);
			}
			return ret;
		}

		//actualiza la lista de tokens
		private void updateSlots()
		{
			// Cleared first, so a failed slot listing leaves the map empty and later lookups fail
			// instead of using stale slots.
			slots.Clear();
			try
			{
				Slot[] exSlots = m.GetSlotList(true);
				foreach (Slot s in exSlots)
				{
					slots.Add(s.SlotId, s);
				}
			}
			catch (Exception)
			{
			}
		}

        internal void Finalize()
        {
            // Requires that the library loaded, since m is used without a check.
            m.Finalize_();
        }
	}
}
