/*
 * Runs one signing or time-stamping operation and records it in a signing log. DoSign picks a
 * concrete SignatureType from the requested operation and the input file, and writes that choice
 * back into the caller's config. It then starts the output transaction, dispatches to the matching
 * engine and logs the outcome. The LogSign instance lives across calls until CloseLog drops it.
 * The PKCS#11 control given to SetOperations is passed to each engine except TimeStampEngine.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Org.Melrotor.MisaTo.API_Firma.Crypto;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Org.Melrotor.MisaTo.PKCS11_proxy;

namespace Org.Melrotor.MisaTo.API_Firma
{
	public class Sign
	{
        /// <summary>
        /// DoSign creates this on its first call and reuses it afterwards. Its output path is fixed
        /// at creation.
        /// </summary>
        private LogSign ls;
        private PKCS11Control pkcs11_control = null;

        public void SetOperations(PKCS11Control pkcs11_control)
        {
            this.pkcs11_control = pkcs11_control;
        }

        public void DoSign(SignConfig config, DataToSign data)
		{



			OperationType type = config.type;

            // True only when usePDFIfAvailable is on and the file name ends in .pdf in any letter
            // case, e.g. "Scan.PDF".
            bool isPDF = false;

            if (config.usePDFIfAvailable)
            {
                if (data.FileName != null)
                {
                    if (data.FileName.ToLower().EndsWith(".pdf"))
                    {
                        isPDF = true;
                    }
                }
            }

			// XML detection runs before the PDF test, so a file that passes checkFileXML is signed
			// as XML whatever its extension. Otherwise a signature falls back to detached CMS.
			if (type == OperationType.Signature) {
				if (config.try_XMLFacturaE && checkFileXML (data.FileName)) {
					config.signatureType = SignatureType.XMLSignature;
					config.genericConfig.modoDeSalida.changeExtensionXML2XSIG = config.genericConfig.useXsig_FacturaE;
				} else if (isPDF) {
					config.signatureType = SignatureType.PDFSignature;
                } else {
					config.signatureType = SignatureType.CmsDetached;
				}
			} else if (type == OperationType.TimeStamp) {
				if (isPDF) {
					config.signatureType = SignatureType.PDFTimeStamp;
				} else {
					config.signatureType = SignatureType.TimeStampDetached;
				}
			} else {
				throw new Exception ("Invalid signature Type");
			}

            // The path is read only when the log is first created, while enableLogFirma is
            // reapplied on every call.
            if (ls == null)
            {
                ls = new LogSign();
                ls.setPath(config.genericConfig.PathRegistroSalida);
            }
            ls.isActive = config.genericConfig.enableLogFirma;

            ModoDeSalida salida = config.genericConfig.modoDeSalida;

			switch (config.signatureType) {
			case SignatureType.CmsDetached:
			case SignatureType.PDFSignature:
			case SignatureType.XMLSignature:
				salida.type = ModoDeSalida.SignType.PKCS7;
				// Signing types start the transaction with the signer's certificate and log its
				// subject and the hex SHA-1 of its DER encoding.
				salida.initializeTrans (config.certConfig.mgr.GetCertificate ());
				
				ls.cn = config.certConfig.mgr.GetCertificateBC().SubjectDN.ToString();
				Digest cert = Digest.FromData (DigestAlgorithm.FromName ("SHA1"), config.certConfig.mgr.GetCertificateBC().GetEncoded ());
				
				ls.hashCert = Utils.ToHex(cert.getHash ());
				break;
			case SignatureType.TimeStampDetached:
			case SignatureType.PDFTimeStamp:
				// A time stamp has no signing certificate, so the certificate log fields are
				// blanked and the transaction is named after the configured time-stamp server.
				salida.type = ModoDeSalida.SignType.TST;
				salida.initializeTrans (null);
				ls.cn = "";
				ls.hashCert = "";
				salida.SubjectSign = "";
				salida.SetName(config.timeStampConfig.server.Nombre);
				break;
			}

			// The id, date and time come from the transaction started above, so these lines must
			// follow initializeTrans.
			ls.idOperacion = salida.idTrans;

            ls.nfile = "";
            if (data.FileName != null)
                ls.nfile = data.FileName;

            ls.fechaHora = salida.dateTrans + " " + salida.timeTransAlt;
            ls.tipoFile = getSignType(config.signatureType);

			// Starting value only. Every type chosen above has a case below that replaces it.
			ResultDetailed signResult = (ResultDetailed)ResultDetailed.Result.OK;

			switch (config.signatureType) {
			case SignatureType.XMLSignature:
				XMLSignatureEngine signXML = new XMLSignatureEngine ();
                signXML.SetPKCS11(pkcs11_control);
                
                signResult = signXML.DoSignatureToFile (config, data);
				ls.hashFile = signXML.lastHashCrypted;
				break;
			case SignatureType.CmsDetached:
				CMSSignatureEngine signCMS = new CMSSignatureEngine ();
                signCMS.SetPKCS11(pkcs11_control);

                signResult = signCMS.DoSignatureToFile (config, data);
				ls.hashFile = signCMS.lastHashCrypted;
				break;
			case SignatureType.PDFSignature:
				PDFSignatureEngine signPDF = new PDFSignatureEngine ();
                signPDF.SetPKCS11(pkcs11_control);

                signResult = signPDF.DoSignatureToFile (config, data);
				ls.hashFile = signPDF.lastHashCrypted;
				break;
			// This engine is given no PKCS#11 control.
			case SignatureType.TimeStampDetached:
				TimeStampEngine signTS = new TimeStampEngine ();
                
                signResult = signTS.DoSignatureToFile (config, data);
				ls.hashFile = signTS.lastHashCrypted;
				break;
			case SignatureType.PDFTimeStamp:
				PDFSignatureEngine signTSPDF = new PDFSignatureEngine ();
                signTSPDF.SetPKCS11(pkcs11_control);

                signResult = signTSPDF.DoTimestampToFile (config, data);
				ls.hashFile = signTSPDF.lastHashCrypted;
                break;
			}

			// Only OK and FAIL set a result text. Any other value leaves resultOperacion
			// unchanged.
			switch ((ResultDetailed.Result)signResult) {
			case ResultDetailed.Result.OK:
				ls.resultOperacion = "OK";
				break;
			case ResultDetailed.Result.FAIL:
				ls.resultOperacion = "Error. " + signResult.info;
				break;
			}
			ls.FinishOperation ();

		}

		/// <summary>
		/// Returns true only when the file begins like XML and XMLSignatureFormat.Verify accepts
		/// it. The first six bytes are compared case-insensitively with "&lt;?xml ", after skipping
		/// a UTF-8 byte order mark. If they differ but start with '&lt;', one XmlTextReader read
		/// must succeed. Short files, a null path and any exception give false.
		/// </summary>
		private bool checkFileXML(string p) {
			FileStream fstream = null;
			bool xml = false;
			try {
				fstream = new FileStream (p, FileMode.Open, FileAccess.Read);

				string openo = "<?xml ";
                byte[] pxml = new byte[openo.Length];

                int leido = fstream.Read(pxml, 0, pxml.Length);
                if (leido >= pxml.Length){
                    if (pxml[0] == ((byte)239) && pxml[1] == ((byte)187) && pxml[2] == ((byte)191))
                    {
                        //UTF8 byte_order_mask
                        byte[] npxml = new byte[pxml.Length];
                        Array.Copy(pxml, 3, npxml, 0, pxml.Length - 3);
                        // Refills the three bytes freed by dropping the mark, which keeps the
                        // six-byte window.
                        fstream.Read(npxml, npxml.Length - 3, 3);
                        pxml = npxml; ;
                    }

                    if (System.Text.Encoding.ASCII.GetString(pxml).ToLower() != openo.ToLower())
                    {
                        if (pxml[0] != Convert.ToByte('<'))
                            goto exit;

                        // Rewinds so the reader parses from the first byte of the file.
                        fstream.Seek(0, System.IO.SeekOrigin.Begin);

                        XmlTextReader r = new XmlTextReader(fstream);
                        r.XmlResolver = null;

                        r.Read();

                    }
                    xml = true;
                    //Verificar la firma
                    if (!XMLSignatureFormat.Verify(p))
                    {
                        xml = false;
                    }
				}
				exit:
				;
			} catch (Exception) {
			}

			if (fstream != null)
				Utils.tryClose (fstream);

			return xml;
		}

		/// <summary>
		/// Maps the type to the log's file-type label. CmsDetached falls to the default "PKCS7".
		/// </summary>
		private string getSignType(SignatureType type){
			switch (type) {
			case SignatureType.PDFSignature:
			case SignatureType.PDFTimeStamp:
				return "PDF";
			case SignatureType.TimeStampDetached:
				return "TST";
			case SignatureType.XMLSignature:
				return "XML";
			default:
				return "PKCS7";
			}
		}

		/// <summary>
		/// Relies on a log left by an earlier DoSign. The next DoSign builds a new log and rereads
		/// PathRegistroSalida.
		/// </summary>
		public void CloseLog(){
            ls.isActive = false;
            ls = null;
		}

    }
}
