/*
 * Signs or timestamps a PDF file and writes the result to the configured output path. tryOpenPdf
 * opens the input in append mode, trying several passwords in turn, and the signature appearance
 * and dictionary are then built. PreClose reserves a hex placeholder for /Contents, and a CMS
 * signature (CMSSignatureEngine) or an RFC 3161 token (TimeStampEngine) is computed over the
 * remaining byte range. That token is then zero-padded into the placeholder. For PAdES-LTV, AddLtv
 * reopens the finished file and appends a second incremental update with a DSS holding OCSP and
 * CRL data. SetPKCS11 supplies the token control passed to the CMS engine, and each successful
 * signing overwrites lastHashCrypted.
 */
using Org.BouncyCastle.X509;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.X509.Store;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Crypto.Parameters;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Org.Melrotor.MisaTo.PKCS11_proxy;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
	public class PDFSignatureEngine
	{
		
		/// <summary>
		/// Percentages of the crop box. On a 595x842 page, RIGHT_DOWN gives x 57.983192% = 345 and
		/// width 33.613445% = 200, so x runs 345..545, and y 3.5629454% = 30 with height 7.1258907%
		/// = 60, so y runs 30..90. LEFT and CENTER blocks also end at 8.403361 + 83.193275 = 91.6%
		/// of the width, like RIGHT.
		/// </summary>
		private const float _WIDTH_CORNER = 33.613445f;
		private const float _WIDTH_CENTER = 83.193275f;
		private const float _HEIGHT_FIXED = 7.1258907f;
		private const float _POSX_LEFT_OR_CENTER = 8.403361f;
		private const float _POSX_RIGHT = 57.983192f;
		private const float _POSY_UP = 89.311165f;
		private const float _POSY_DOWN = 3.5629454f;
        /// <summary>
        /// Upper bound for reserved signature bytes when a PDF/A file must stay valid; the hex
        /// placeholder then holds 2 * 32000 + 2 characters.
        /// </summary>
        private const int PDFA_MAX_SIZE = 32000;

		/// <summary>
		/// Copied from the signing or timestamp engine after a successful run, and overwritten on
		/// each call; a failed run leaves the previous value.
		/// </summary>
		public string lastHashCrypted;
        /// <summary>
        /// Stored by SetPKCS11 and handed to each CMSSignatureEngine; it stays null if SetPKCS11 is
        /// never called.
        /// </summary>
        private PKCS11Control pkcs11Control;
        
        #region Public Methods

        /// <summary>
        /// Adds a document timestamp (/Type /DocTimeStamp) instead of a signature, so no
        /// certificate chain is read and no chain check runs.
        /// </summary>
        public  ResultDetailed DoTimestampToFile(SignConfig sign, DataToSign data)
        {
			return DoSignatureToFile(sign, data,true);
		}

        
		public ResultDetailed DoSignatureToFile(SignConfig sign, DataToSign data)
        {
			return DoSignatureToFile (sign, data,false);
		}

		/// <summary>
		/// Works on a clone so that changing cmstype below does not alter the caller's config,
		/// while keeping the caller's certificate manager on the clone. Every failure is mapped to
		/// a FAIL result, and the open output streams are erased.
		/// </summary>
		private ResultDetailed DoSignatureToFile(SignConfig originalSign, DataToSign data, bool doTS)
        {			
            SignConfig sign = originalSign.Clone();
            sign.certConfig.mgr= originalSign.certConfig.mgr;
            
			// For PAdES-LTV the embedded CMS is plain CAdES-BES; the revocation material goes into
			// the DSS added afterwards by AddLtv.
			if(!doTS && (sign.pdfConfig.Type == PdfConfig.PAdESType.PAdES_LTV)){
				sign.cmstype = CMSType.CAdES_BES;
			}

			try 
			{
                if (!doTS)
                {
                    #region Check_Chain
                    // Chain checking is requested only for CAdES-C or CAdES-XL signatures that are
                    // not timestamp types, and it is forced on when cancelIfCertRevoked is set.
                    bool chainCheck = false;
                    if ((sign.signatureType != SignatureType.TimeStampDetached) && (sign.signatureType != SignatureType.PDFTimeStamp))
                    {
                        if ((sign.cmstype == CMSType.CAdES_C) || (sign.cmstype == CMSType.CAdES_XL))
                            chainCheck = true;
                    }
                    SignatureEngine.CheckChainFlags(sign, sign.certConfig.cancelIfCertRevoked ? true : chainCheck);
                    #endregion
                }
				// PDF signing needs seekable file content: tryOpenPdf rewinds the stream between
				// password attempts.
				if(!data.IsStream()){
					sign.change_status(data.FileName, status.ERROR, ("El modo PDF requiere un archivo."));
					return new ResultDetailed(ResultDetailed.Result.FAIL,("El modo PDF requiere un archivo."));
				}
				PdfConfig p = sign.pdfConfig;				
				int csize = p.csizeConf;

				Stream filein = data.OpenStream();
				Stream fileout = null;
				IOStreams outStreams = data.outStreams;


				// The path is registered under "outfile" so that EraseAllOpen can remove a partly
				// written file on any failure path.
				string outfile = sign.genericConfig.modoDeSalida.getPathSalida(data.FileName, sign);
				if (outfile == null)
					throw new IOException(Lang.getString("Problem on file access"));

				outStreams.Add("outfile", outfile);

				PdfReader reader = null;
				PdfStamper stp = null;

				sign.change_status(data.FileName, status.PROCESSING);
				fileout = data.outStreams.Open("outfile", FileMode.Create);

				string password = null;
				// DoSignatureToFile passes a null password, so the first branch of tryOpenPdf is
				// skipped. On return, password holds the password that opened the file, which
				// AddLtv needs to reopen the output.
				tryOpenPdf(filein,fileout,p,Path.GetFileName(data.FileName), ref reader,ref stp, ref password);		

				PdfSignatureAppearance sap = stp.SignatureAppearance;
				
				// A document certified with "no changes allowed" cannot take another revision, so
				// it is rejected before anything is stamped.
				int perm = reader.GetCertificationLevel();
				if(perm == PdfSignatureAppearance.CERTIFIED_NO_CHANGES_ALLOWED)
				{
					sign.change_status(data.FileName, status.ERROR, 
						Lang.getString("Certified PDF. These documents can't be modified."));
					data.outStreams.EraseAllOpen();
					return new ResultDetailed(ResultDetailed.Result.FAIL,Lang.getString("Certified PDF. These documents can't be modified."));
				}

				// A /Perms dictionary with a /UR entry marks usage rights, and such files are
				// rejected.
				PdfDictionary perms = (PdfDictionary)PdfReader.GetPdfObject(reader.Catalog.Get(PdfName.Perms));
				bool pdfa = PdfUtil.getPDFAConformance(reader);


				if(perms != null && perms.Get(PdfName.Ur) != null)
				{
					sign.change_status(data.FileName, status.ERROR, Lang.getString("PDF with Usage Rights cannot be modified."));
					return new ResultDetailed(ResultDetailed.Result.FAIL,Lang.getString("PDF with Usage Rights cannot be modified."));
				}

				// One timestamp feeds both the visible text and the /M date of the signature
				// dictionary, so the two agree.
				DateTime signDate = DateTime.Now;
				sap.SignDate = signDate;
				if(p.showStampSign)
				{
                    string subject;
                    if(doTS)
                    {
						subject = string.Empty;
					}
                    else
						subject = CryptoUtils.getSimpleName(sign.certConfig.mgr.GetCertificateBC().SubjectDN.ToString(true, X509Name.DefaultSymbols));
					int lenreason = Utils.isEmpty(p.reason)? 0 : p.reason.Length;
					int lenloc = Utils.isEmpty(p.location)? 0 : p.location.Length;
					bool headerInLine = false;
					// SPECIFIC pages beyond the end are clamped: pageSpecific 12 on a 5-page
					// document signs page 5.
					int page = 1;
					switch(p.Page)
					{
					case PdfConfig.sigPage.Position.FIRST:
						page = 1;
						break;
					case PdfConfig.sigPage.Position.LAST:
						page = reader.NumberOfPages;
						break;
					case PdfConfig.sigPage.Position.SPECIFIC:
						page = p.pageSpecific;
						if(page > reader.NumberOfPages)
							page = reader.NumberOfPages;
						break;
					}  
					
					Rectangle crop = reader.GetCropBox(page);
					// Each 90-degree step swaps the crop box width and height so they match the
					// rotated page size used for the scale factors.
					for(int rot = reader.GetPageRotation(page); rot > 0; rot -= 90) 
						crop = crop.Rotate();
					Rectangle pagesize = reader.GetPageSizeWithRotation(page);
                	
					float width_scale = crop.Width / pagesize.Width;
					float height_scale = crop.Height / pagesize.Height;
					
					Max(subject.Length, 10, lenreason, lenloc);
					float block_width = 50f * width_scale;
					float block_height = 30f * height_scale;
					float block_width_adv = 300f * width_scale;
					float block_height_adv = 60f * height_scale;
					
					float posx = 0f;
					float posy = 0f;
					float block_width_final = 0f;
					float block_height_final = 0f;
											
					// The fixed positions use the percentage constants, while ADVANCED takes the
					// relative x, y, width and height (also percentages) from the config.
					switch (p.Position) {
					case PdfConfig.sigPosition.LEFT_DOWN:
						posx = _POSX_LEFT_OR_CENTER;
						posy = _POSY_DOWN;
						block_width_final = _WIDTH_CORNER;
						block_height_final = _HEIGHT_FIXED;
						break;
					case PdfConfig.sigPosition.CENTER_DOWN:
					{
						headerInLine = true;
						posx = _POSX_LEFT_OR_CENTER;
						posy = _POSY_DOWN;
						block_width_final = _WIDTH_CENTER;
						block_height_final = _HEIGHT_FIXED;
						break;
					}
					case PdfConfig.sigPosition.RIGHT_DOWN:
						posx = _POSX_RIGHT;
						posy = _POSY_DOWN;
						block_width_final = _WIDTH_CORNER;
						block_height_final = _HEIGHT_FIXED;
						break;
					case PdfConfig.sigPosition.LEFT_UP:
						posx = _POSX_LEFT_OR_CENTER;
						posy = _POSY_UP;
						block_width_final = _WIDTH_CORNER;
						block_height_final = _HEIGHT_FIXED;
						break;
					case PdfConfig.sigPosition.CENTER_UP:
					{
						headerInLine = true;
						posx = _POSX_LEFT_OR_CENTER;
						posy = _POSY_UP;
						block_width_final = _WIDTH_CENTER;
						block_height_final = _HEIGHT_FIXED;
						break;
					}
					case PdfConfig.sigPosition.RIGHT_UP:
						posx = _POSX_RIGHT;
						posy = _POSY_UP;
						block_width_final = _WIDTH_CORNER;
						block_height_final = _HEIGHT_FIXED;
						break;
					case PdfConfig.sigPosition.ADVANCED:
						posx = (float)p.rel_x;
						posy = (float)p.rel_y;
						block_width_final = (float)p.rel_w;
						block_height_final = (float)p.rel_h;
						break;
					}
					
					// Converts percentages to points within the crop box: block_width/height
					// become the offset of the lower-left corner, and the _adv values become the
					// block size.
					block_width = (float)(((crop.Width) * posx) / 100f);
					block_height = (float)(((crop.Height) * posy) / 100f);
					block_width_adv = (float)(((crop.Width) * block_width_final) / 100f);
					block_height_adv = (float)(((crop.Height) * block_height_final) / 100f);
                    #region image
                    // A missing or unreadable image is ignored and the signature continues with
                    // text only.
                    if (p.hasImage()){
						try{
							var img = iTextSharp.text.Image.GetInstance(p.imagePath);
							sap.ImageScale = -1f;
							sap.Image = img;
						}catch(Exception){}
					}
					#endregion

					Rectangle cropBox = reader.GetCropBox(page);
					Rectangle pageSize = reader.GetPageSize(page);
					float maxFontSignature = (float)Math.Max(Math.Min(((cropBox.Top - cropBox.Bottom) / 842f),((cropBox.Right - cropBox.Left) / 595f)),1f);
					Rectangle startPoint = new Rectangle(0f,0f,0f,0f);
					// Moves the origin into the rotated page's coordinates. For example, at 90
					// degrees the crop box bottom becomes the left edge, and the page's right
					// margin beyond the crop box becomes the bottom.
					switch(reader.GetPageRotation(page))
					{
					case 0:
						startPoint.Left = cropBox.Left;
						startPoint.Bottom = cropBox.Bottom;
						break;
					case 90:
						startPoint.Left = cropBox.Bottom;
						startPoint.Bottom = pageSize.Right - cropBox.Right;
						break;
					case 180:
						startPoint.Left = pageSize.Right - cropBox.Right;
						startPoint.Bottom = pageSize.Top - cropBox.Top;
						break;
					case 270:
						startPoint.Left = pageSize.Top - cropBox.Top;
						startPoint.Bottom = cropBox.Left;
						break;
					}
				
					// Lower-left corner is the start point plus the percentage offset; upper-right
					// adds the block size.
					Rectangle draw1 =  new Rectangle(
						startPoint.Left + block_width,
						startPoint.Bottom + block_height,
						startPoint.Left + block_width_adv + block_width,
						startPoint.Bottom + block_height_adv + block_height);
                    //Firma en campo en blanco si lo tiene, si no crear una nueva
                    if (p.namefield != null && IsBlankSignatureField(reader, p.namefield))
                        sap.SetVisibleSignature(p.namefield);
                    else
                        sap.SetVisibleSignature(draw1, page, null);

					// With an image and onlyImage set, the text layer is emptied so only the image
					// appears.
					bool onlimgFlag = p.hasImage() && p.onlyImage;
					if(!onlimgFlag){
						// Center positions set headerInLine, putting reason and location on the
						// signer's line separated by seven spaces; corners and ADVANCED use new
						// lines. The date always starts a new line.
						StringBuilder buf = new StringBuilder();
						if(!Utils.isEmpty(subject))
							buf.Append(Lang.getString("Digitally signed by") + ": ").Append(subject);
						if(!Utils.isEmpty(p.reason)){
							if(headerInLine)
								buf.Append("       ");
							else
								buf.Append('\n');
							buf.Append(Lang.getString("Reason") + ": ").Append(p.reason);
						}
						if(!Utils.isEmpty(p.location)){
							if(headerInLine)
								buf.Append("       ");
							else
								buf.Append('\n');
							buf.Append(Lang.getString("Location") + ": ").Append(p.location);
						}
						// Spanish culture gets a fixed dd.MM.yyyy HH:mm:ss format. Other languages
						// use the short date and long time patterns of the specific culture built
						// from the two-letter code.
						if(!p.excludeDateTime){
							buf.Append('\n');
							//Detalle en signatureBox
							if(System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToString().Equals("es"))
							{
								 buf.Append(Lang.getString("Date and Time")  + ": ").Append(signDate.ToString("dd.MM.yyyy HH:mm:ss"));
							}else{
								string shortDatePattern = signDate.ToString(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToString()).DateTimeFormat.ShortDatePattern);
								string longTimePattern = signDate.ToString(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToString()).DateTimeFormat.LongTimePattern);
								buf.Append(Lang.getString("Date and Time")  + ": ").Append(shortDatePattern + " " + longTimePattern);
							}
						}
						// When no default font path is found, the library's default appearance
						// font is used.
						string ttf_path = FontUtil.getFontDefaultPath();
						if(ttf_path!=null){
							BaseFont bf =  BaseFont.CreateFont(ttf_path, BaseFont.CP1252, true);
							sap.Layer2Font = new iTextSharp.text.Font(bf,-1f);
						}
						sap.Layer2Text = buf.ToString();
					}
					else{
						sap.Layer2Text = "";
					}
				}

				// A timestamp carries no signer chain, so chain stays null.
				Org.BouncyCastle.X509.X509Certificate[] chain = null;
				if(!doTS) {
					chain =  sign.certConfig.mgr.GetSimpleChain();
				}

				// No private key is given to the library: the signature is produced externally,
				// and only the chain is attached.
				sap.SetCrypto(null, chain, null, null);

				if(p.reason != null)
					sap.Reason = p.reason;
				if(p.location != null)
					sap.Location = p.location;

				// With validityCheck, the old validity layers are kept and layer 4 text is
				// cleared; otherwise, only Acrobat 6 style layers are used.
				if(p.validityCheck)
				{
					sap.Acro6Layers = false;
					sap.Layer4Text = "";
				}else{
					sap.Acro6Layers = true;
				}
				sap.Render = PdfSignatureAppearance.SignatureRender.Description;
				PdfSignature dic = null;
				// SubFilter choice: a timestamp uses ETSI.RFC3161. With no PAdES type, the
				// signature uses adbe.pkcs7.sha1 only when the algorithm is SHA1 and pkcs7sha1 is
				// configured, and adbe.pkcs7.detached otherwise. Any PAdES type uses
				// ETSI.CAdES.detached.
				string signAlgorithm = sign.signAlgorithm;
				bool forcepkcs7sha1 = false;
				if(doTS){
					dic = new PdfSignature(PdfName.AdobePpkms, new PdfName("ETSI.RFC3161"));
					dic.Put(PdfName.TYPE, new PdfName("DocTimeStamp"));
				}else{
					if(signAlgorithm == "SHA1" && sign.pdfConfig.Type==(PdfConfig.PAdESType.None)){
						forcepkcs7sha1 = sign.pdfConfig.pkcs7sha1;
					}
					if(sign.pdfConfig.Type==(PdfConfig.PAdESType.None)){
						if(forcepkcs7sha1)
							dic = new PdfSignature(PdfName.AdobePpkms, PdfName.AdbePkcs7Sha1);
						else
							dic = new PdfSignature(PdfName.AdobePpkms, PdfName.AdbePkcs7Detached);
					}else{
						dic = new PdfSignature(PdfName.AdobePpkms, new PdfName("ETSI.CAdES.detached"));
					}
				}
				dic.Date = new PdfDate(sap.SignDate);

                // The signer name comes from the certificate's CN; timestamps have no signer.
                if (doTS)
                    dic.Name = string.Empty;
                else
                    dic.Name = PdfPkcs7.GetSubjectFields(sign.certConfig.mgr.GetCertificateBC()).GetField("CN");
				if(sap.Reason != null)
					dic.Reason = sap.Reason;
				if(sap.Location != null)
					dic.Location = sap.Location;

				sap.CryptoDictionary = dic;

				byte[] PKCS7bytes=null;
				byte[] outc = null;
				
				// Maps /Contents to the number of bytes reserved for it in the file before the
				// byte range is hashed.
				var exc = new System.util.NullValueDictionary<PdfName,int>();
                if (!doTS)
                {
                    // Size estimate: with csizeConf 8000 and chain length 3000, this gives 11200;
                    // with a timestamp it doubles to 22400, and CAdES-C adds 2000 for 24400.
                    // CAdES-XL instead adds twice the revocation size plus 600, and the chain
                    // length plus 200 again.
                    csize += sign.certConfig.mgr.GetChainLength() + 200;
                    if (sign.timeStampConfig.useTS)
                        csize *= 2;

                    if (sign.cmstype == CMSType.CAdES_XL)
                    {
                        csize += sign.certConfig.mgr.GetTotalRevocationSize() * 2 + 600;
                        csize += sign.certConfig.mgr.GetChainLength() + 200;
                    }
                    else if (sign.cmstype == CMSType.CAdES_C)
                        csize += 2000;
                }

                bool forceignore = false;
				// The cap applies only when the file is PDF/A and forceValidPDFA is set.
				// forceignore then selects the PDF/A message if the signature later overflows.
				if(csize >= PDFA_MAX_SIZE){
					if(pdfa && p.forceValidPDFA){
						forceignore = true;
						csize = PDFA_MAX_SIZE;
					}
				}

				// Each byte takes two hex digits, plus the enclosing angle brackets. For csize
				// 32000, that is 64002 characters.
				exc[PdfName.Contents] = csize * 2 + 2;
				// PreClose writes the whole revision except /Contents. RangeStream then yields
				// exactly the bytes the signature must cover.
				sap.PreClose(exc);

				Stream s = sap.RangeStream;
				DataToSign toSign;
                // For adbe.pkcs7.sha1, the SHA-1 of the byte range is computed here, and that hash
                // is what gets signed as content. Otherwise, the range stream itself is handed to
                // the CMS engine.
                if (forcepkcs7sha1)
                {
                    MelrotorCrypto.Digest digest = SignatureEngine.GetDigestFromData(sign, s, null, MelrotorCrypto.DigestAlgorithm.FromName("SHA1"));
                    toSign = new DataToSign(digest.getHash());
                }
                else
                {
                    toSign = new DataToSign(s);
                }
				

				ResultDetailed result = null;

				SignConfig signout = sign.Clone();
				// An attached digest is never used together with adbe.pkcs7.sha1.
				bool generateWithAttachedDigest = !forcepkcs7sha1 && sign.pdfConfig.attachDigestOnDetached;

                CmsSignedData signa = null;
				
                // The token from the TSA response is stored as its CMS SignedData encoding.
                if (doTS)
                {
                    TimeStampEngine ts = new TimeStampEngine();
                    TimeStampResponse tsr = ts.DoSignatureToTSR(sign, toSign, out result);
                    if (tsr != null)
                    {
                        var tsrstr = tsr.TimeStampToken.ToCmsSignedData();
                        lastHashCrypted = ts.lastHashCrypted;
                        outc = tsrstr.GetEncoded();
                    }
                }
                else
                {
                    var pdfsignatureengine = new CMSSignatureEngine();
                    pdfsignatureengine.SetPKCS11(pkcs11Control);
                    signa = pdfsignatureengine.DoSignatureToCms(sign, toSign, out result, generateWithAttachedDigest);
                    if(result!=ResultDetailed.Result.FAIL)
                    {
                        lastHashCrypted = pdfsignatureengine.lastHashCrypted;
                        outc = signa.GetEncoded();
                    }
                }

                // Whichever engine ran, a FAIL result aborts and deletes the partial output.
                if (result == ResultDetailed.Result.FAIL)
                {
					sign.change_status(data.FileName, status.ERROR, result.info);
					data.outStreams.EraseAllOpen();
					return	result;
				}

                // The buffer has exactly the reserved size, so any bytes after the encoded
                // signature stay zero. The hex string then matches the placeholder length written
                // by PreClose.
                PKCS7bytes = new byte[csize];
                PdfDictionary dic2 = new PdfDictionary();

				// The estimate was too small; the document cannot be completed without reserving a
				// larger placeholder.
				if(outc.Length > csize)
				{
					data.outStreams.EraseAllOpen();
					if(forceignore){
						sign.change_status(data.FileName, status.ERROR, Lang.getString("The signature is too long for a PDF/A document."));
						return new ResultDetailed(ResultDetailed.Result.FAIL,Lang.getString("The signature is too long for a PDF/A document."));
					}
					sign.change_status(data.FileName, status.ERROR, Lang.getString("Signature buffer not big enough."));
					return new ResultDetailed(ResultDetailed.Result.FAIL,Lang.getString("Signature buffer not big enough."));
				}
				Array.Copy(outc, 0, PKCS7bytes, 0, outc.Length);
				

				// Hex writing is required so that the string fills the reserved placeholder
				// exactly; Close writes it and finishes the revision.
				dic2.Put(PdfName.Contents, new PdfString(PKCS7bytes).SetHexWriting(true));
				sap.Close(dic2);
				// The output must be closed before AddLtv reopens the same file for read and
				// write.
				Utils.tryClose(fileout);
				if(!doTS && (sign.pdfConfig.Type == PdfConfig.PAdESType.PAdES_LTV)){
					// The VRI key is the SHA-1 of the whole padded Contents buffer, including the
					// trailing zeros.
					AddLtv(Org.BouncyCastle.Security.DigestUtilities.CalculateDigest("SHA1",PKCS7bytes), sign, data,password,outfile);
				}
				sign.change_status(data.FileName, status.FINISHED);
				// Output is finalised only after the LTV update succeeded; if AddLtv throws, the
				// catches below erase it.
				data.outStreams.Close("outfile");
				data.outStreams.CloseAll();
                return (ResultDetailed)ResultDetailed.Result.OK;
			} 
			catch (SignException e) {
				sign.LogReg.Log(e);
				sign.change_status(data.FileName, status.ERROR, e.Message);
				data.outStreams.EraseAllOpen();
				return new ResultDetailed(ResultDetailed.Result.FAIL, e.Message);
			}
			catch (PathTooLongException e) {
				sign.LogReg.Log(e);
				sign.change_status(data.FileName, status.ERROR, 
					Lang.getString("Output file name is too long. It can't be opened."));
				data.outStreams.EraseAllOpen();
				return new ResultDetailed(ResultDetailed.Result.FAIL, 
					Lang.getString("Output file name is too long. It can't be opened."));
			}
			catch (BadPasswordException e) {
				sign.LogReg.Log(e);
				sign.change_status(data.FileName, status.ERROR, 
					Lang.getString("Invalid PDF password."));
				data.outStreams.EraseAllOpen();
				return new ResultDetailed(ResultDetailed.Result.FAIL,
					Lang.getString("Invalid PDF password."));
			}
			catch (IOException e) {
				sign.LogReg.Log(e);
				string msg="";
				// "PDF_RECONSTRUCTION" and "DYNAMIC_XFA" are the markers thrown by tryOpenPdf and
				// checkXFA.
				if(e.Message=="PDF_RECONSTRUCTION"){
					msg = Lang.getString("PDF requires a rebuilding process.");
				}else if(e.Message.Contains("Unknown encryption type")){
					msg = Lang.getString("Unsupported protection algorithm.");
				}else if (e.Message == "DYNAMIC_XFA"){
					msg = Lang.getString("Canceled signature for dynamic PDF document");
				}else{
					msg = Lang.getString("Problem on file access");
				}
				sign.change_status(data.FileName, status.ERROR, msg);
				data.outStreams.EraseAllOpen();
				return new ResultDetailed(ResultDetailed.Result.FAIL,msg);
			}
			catch (ArgumentException e) {
				sign.LogReg.Log(e);
				// This library message means the file was opened without the owner password, so it
				// is reported as a protected PDF.
				if(e.Message.Equals("PdfReader not opened with owner password")){
					sign.change_status(data.FileName, status.ERROR, 
						Lang.getString("Protected PDF failure."));
					data.outStreams.EraseAllOpen();
					return new ResultDetailed(ResultDetailed.Result.FAIL,
						Lang.getString("Protected PDF failure."));
				}
				sign.change_status(data.FileName, status.ERROR, e.Message);
				data.outStreams.EraseAllOpen();
				return new ResultDetailed(ResultDetailed.Result.FAIL,e.Message);
			}
			catch (CryptographicException e) {
				sign.LogReg.Log(e);
				sign.change_status(data.FileName, status.ERROR, 
					Lang.getString("Failure accessing to digital certificate. If you are using a SmartCard, ensure it's well connected."));
				data.outStreams.EraseAllOpen();
				return new ResultDetailed(ResultDetailed.Result.FAIL,
					Lang.getString("Failure accessing to digital certificate. If you are using a SmartCard, ensure it's well connected."));
			}
			catch (Exception e) {
				sign.LogReg.Log(e);
				// This message is matched to report a wrong PDF password; any other error returns
				// FAIL without a message.
				if(e.Message.Equals("Bad user Password")){
					sign.change_status(data.FileName, status.ERROR, 
						Lang.getString("Invalid PDF password."));
					data.outStreams.EraseAllOpen();
					return new ResultDetailed(ResultDetailed.Result.FAIL,
						Lang.getString("Invalid PDF password."));
				}
				sign.change_status(data.FileName, status.ERROR);
				data.outStreams.EraseAllOpen();
				return new ResultDetailed(ResultDetailed.Result.FAIL);
			}
		}

        /// <summary>
        /// Returns true only if nombre matches an existing unsigned signature field. Any exception
        /// from reading the form counts as not found, so a new field is created instead.
        /// </summary>
        bool IsBlankSignatureField(PdfReader r, string nombre)
        {
            try
            {
                foreach (string field in r.AcroFields.GetBlankSignatureNames())
                    if (field == nombre)
                        return true;
            }
            catch { }
            return false;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Attempts run in this order: the given password, then none, then prevpass4PDF, then
        /// pass4PDF, then the interactive delegate. Each attempt opens the file, checks
        /// permissions, optionally rejects dynamic XFA, and creates an append-mode stamper so
        /// earlier revisions keep their bytes. The first success returns and sets password when one
        /// was used.
        /// </summary>
        private void tryOpenPdf(
			Stream inputStream, Stream outStream, PdfConfig pdfConfig, string filename,
			ref PdfReader reader, ref PdfStamper stp, ref string password){
			Exception error = null;

			// This is a static library setting, so it applies to every PdfReader in the process,
			// not just this one.
			PdfReader.AllowOpenWithFullPermissions = true;

			if(password != null)
			{
				try{
					reader = new PdfReader(inputStream, Encoding.ASCII.GetBytes(password));
					checkPermissions(reader);
					if(pdfConfig.cancelSpecialPDF){
						checkXFA(reader);
					}
					stp = PdfStamper.CreateSignature(reader, outStream, '\0', null, true);
					return;
				}catch(Exception e){
					error = e;
				}
				// The failed read consumed the stream, so it must be rewound before the next
				// attempt.
				inputStream.Seek(0, SeekOrigin.Begin);
			}

			try{
				reader = new PdfReader(inputStream);
				checkPermissions(reader);
				if(pdfConfig.cancelSpecialPDF){
					checkXFA(reader);
				}
				stp = PdfStamper.CreateSignature(reader, outStream, '\0', null, true);
				return;
			}catch(ArgumentException e){
				error = e;
			}catch(BadPasswordException e){
				error = e;
			}catch(Exception e){
				error = e;
				try{
					if (reader.IsRebuilt())
						error = new System.IO.IOException("PDF_RECONSTRUCTION");
				}
				catch(Exception){}
				throw error;
			}

			
			if(!Utils.isEmpty(pdfConfig.prevpass4PDF))
			{
				try{
					inputStream.Seek(0, SeekOrigin.Begin);
					reader = new PdfReader(inputStream, Encoding.ASCII.GetBytes(pdfConfig.prevpass4PDF));
					checkPermissions(reader);
					if(pdfConfig.cancelSpecialPDF){
						checkXFA(reader);
					}
					stp = PdfStamper.CreateSignature(reader, outStream, '\0', null, true);
					password = pdfConfig.prevpass4PDF;
					return;
				}catch(Exception e){
					error = e;
				}
			}
			// Rewinds again because the prevpass4PDF attempt may have read part of the stream.
			inputStream.Seek(0, SeekOrigin.Begin);
			if(!Utils.isEmpty(pdfConfig.pass4PDF))
			{
				try{
					reader = new PdfReader(inputStream, Encoding.ASCII.GetBytes(pdfConfig.pass4PDF));
					checkPermissions(reader);
					if(pdfConfig.cancelSpecialPDF){
						checkXFA(reader);
					}
					stp = PdfStamper.CreateSignature(reader, outStream, '\0', null, true);
					password = pdfConfig.pass4PDF;
					return;
				}catch(Exception e){
					error = e;
				}
			}

			// The delegate can ask the user for a password; returning false falls through to the
			// final throw. Errors inside this attempt are not caught here, and a successful
			// password is saved in prevpass4PDF for later files.
			if(pdfConfig.ask4PassDel != null)
			{
				inputStream.Seek(0, SeekOrigin.Begin);
				string tmppassowd;
				if (pdfConfig.ask4PassDel(out tmppassowd,filename))
				{
					reader = new PdfReader(inputStream, Encoding.ASCII.GetBytes(tmppassowd));
					checkPermissions(reader);
					if (pdfConfig.cancelSpecialPDF)
					{
						checkXFA(reader);
					}
					stp = PdfStamper.CreateSignature(reader, outStream, '\0', null, true);
					pdfConfig.prevpass4PDF = tmppassowd;
					password = tmppassowd;
					return;
				}
			}
			// Rethrows the last attempt's error, or a bare Exception if nothing was tried.
			if(error != null) 
				throw error;
			else 
				throw new Exception();
		}

		/// <summary>
		/// A form counts as dynamic when XFA is present but there are no AcroForm fields. Only that
		/// marker exception escapes; other parsing errors are swallowed.
		/// </summary>
		public void checkXFA(PdfReader reader){
			try{
				var xfa = new XfaForm(reader);
				if (xfa != null && xfa.XfaPresent && xfa.Reader.AcroFields.Fields.Keys.Count == 0)
					throw new IOException("DYNAMIC_XFA");
			}catch(Exception e){
				if(e is IOException && e.Message == "DYNAMIC_XFA")
					throw e;
			}
		}

		/// <summary>
		/// Returns normally when ComputeUserPassword yields a value, when Permissions is 0, when
		/// fill-in is allowed, or when both annotation and content changes are allowed. Every other
		/// case, including an exception while checking, throws BadPasswordException.
		/// </summary>
		public void checkPermissions(PdfReader reader){
            try
            {
                if (reader.ComputeUserPassword() != null){
                    return;
                }
                int p = reader.Permissions;
                if(p == 0) return;

                if ((p & PdfWriter.ALLOW_FILL_IN) != 0) return;
                if (((p & PdfWriter.ALLOW_MODIFY_ANNOTATIONS) != 0) && ((p & PdfWriter.ALLOW_MODIFY_CONTENTS) != 0)){
                    return;
                }
            }
            catch { }
            throw new BadPasswordException();
		}

		/// <summary>
		/// Appends a second incremental update to the already signed file. It declares the ESIC
		/// extension and writes a DSS with the revocation data, plus a VRI entry keyed by the hex
		/// of hash.
		/// </summary>
		private void AddLtv(byte[] hash, SignConfig sign, DataToSign data, string password, string outfile)
		{
			SignatureEngine.CheckChainFlags(sign,true, false);
			
			// Re-registers "outfile" with the new read/write stream, so EraseAllOpen still covers
			// the file if this step fails.
			data.outStreams.Remove("outfile");

			//Acceso modo mixto con escritura y lectura
			FileStream fileStream = new FileStream(outfile, FileMode.Open, FileAccess.ReadWrite);
			data.outStreams.Add("outfile", fileStream, outfile);

			//Cargamos stream con acceso a la lectura
			fileStream.Seek(fileStream.Length, SeekOrigin.Begin);
			//Con stream fuerza el reescribir 1to1
			OverwriteStream overwriteStream = new OverwriteStream(fileStream);
			//reader abre fileStream por lectura
			PdfReader r = new PdfReader(
				new OverreadStream(fileStream),
				password == null? null : Encoding.ASCII.GetBytes(password));
			//Y sobreescribimos en overwriteStream
			PdfStamper s = new PdfStamper(r,overwriteStream, '\0', true);
			PdfStamperImp stamperImp = (PdfStamperImp) s.Writer;

			PdfDictionary catalog = s.Reader.Catalog;
			// An ADBE extension entry is removed along with any ESIC entry, and ESIC is then
			// written anew. An existing ESIC with BaseVersion above 1.7 or ExtensionLevel 5 or
			// more is kept. With level 3, 5 - 3 = 2 > 0, so it is rewritten to level 5.
			PdfDictionary catalogAdbe = catalog.GetAsDict(new PdfName("Extensions"));
			bool newver = true;
			PdfDictionary esic = null;
			if(catalogAdbe != null)
			{
				esic = catalogAdbe.GetAsDict(new PdfName("ESIC"));
				if (catalogAdbe.GetAsDict(new PdfName("ADBE")) != null)
				{
					newver = true;
					catalogAdbe.Remove(new PdfName("ADBE"));
					if (catalogAdbe.Get(new PdfName("ESIC")) != null)
					{
						catalogAdbe.Remove(new PdfName("ESIC"));
					}
				}
				else if (esic == null)
				{
					newver = true;
				}
				else if (new PdfName("1.7").CompareTo(esic.GetAsName(new PdfName("BaseVersion"))) < 0)
				{
					newver = false;
				}
				else if (5 - esic.GetAsNumber(new PdfName("ExtensionLevel")).IntValue <= 0)
				{
					newver = false;
				}
			}else
				catalogAdbe = new PdfDictionary();
			if (newver)
			{
				if (esic == null)
					esic = new PdfDictionary();
				
				esic.Put(new PdfName("BaseVersion"), new PdfName("1.7"));
				esic.Put(new PdfName("ExtensionLevel"), new PdfNumber(5));
				catalogAdbe.Put(new PdfName("ESIC"), esic);
				catalog.Put(new PdfName("Extensions"), catalogAdbe);
			}

			PdfArray crl_all = null;
			PdfArray ocsp_all = null;
			PdfArray certs_all = null;
			PdfDictionary vri_all = null;

			// Existing DSS arrays are taken out and kept, so new entries are appended to them and
			// written back as fresh objects below.
			PdfDictionary dss = catalog.GetAsDict(new PdfName("DSS"));
			if (dss == null)
			{
				dss = new PdfDictionary();
			}
			//al estar abierto por Stamper, va a estar con un solo hilo
			vri_all = dss.GetAsDict(new PdfName("VRI"));
			crl_all = dss.GetAsArray(new PdfName("CRLs"));
			ocsp_all = dss.GetAsArray(new PdfName("OCSPs"));
			certs_all = dss.GetAsArray(new PdfName("Certs"));

			if (vri_all == null)
			    vri_all = new PdfDictionary();
			if (crl_all != null)
				dss.Remove(new PdfName("CRLs"));
			else
				crl_all = new PdfArray();
			if (ocsp_all != null)
				dss.Remove(new PdfName("OCSPs"));
			else
				ocsp_all = new PdfArray();
			if (certs_all != null)
				dss.Remove(new PdfName("Certs"));
			else
				certs_all = new PdfArray();

			PdfArray crl = new PdfArray();
			PdfArray ocsp = new PdfArray();
			PdfArray certs = new PdfArray();

			PdfDictionary firma_all = new PdfDictionary();
			PdfStream pstream = null;
			bool firstCert = true;
			bool foundCert = true;
			bool addOcsp = false;
			bool addCRL = false;
			// Self-signed certificates are skipped. Each revocation entry with a non-default state
			// is Flate-compressed and added to the body once. Its reference goes into both this
			// signature's list and the document-wide DSS list.
			foreach(var cc in sign.certConfig.mgr.certificateRevocation)
			{
				var cinfo = cc.Value;
				if (!CryptoUtils.isSelfSigned(cinfo.certificate))
				{
					foundCert = false;
					foreach (RevocationInfo rev in cinfo.GetAllList())
					{
						if (rev.state != default(RevocationInfo._status))
						{
							if (rev is OCSPRevocationInfo)
							{
								var ocspinfo = (OCSPRevocationInfo)rev;
								pstream = new PdfStream(ocspinfo.data.GetEncoded());
								pstream.FlateCompress();
								PdfIndirectReference ocspir = stamperImp.AddToBody(pstream, false).IndirectReference;
								ocsp.Add(ocspir);
								ocsp_all.Add(ocspir);
								foundCert = true;

								addOcsp = true;
							}
							else if (rev is CRLRevocationInfo)
							{
								var crlinfo = (CRLRevocationInfo)rev;
								
								pstream = new PdfStream(crlinfo.data.GetEncoded());
								pstream.FlateCompress();
								PdfIndirectReference crlr = stamperImp.AddToBody(pstream, false).IndirectReference;
								crl.Add(crlr);
								crl_all.Add(crlr);
								foundCert = true;

								addCRL = true;
							}
						}
					}
					// Only the first non-self-signed certificate visited can cancel the signature.
					// Its update is discarded before throwing, so nothing is appended.
					if(firstCert && foundCert == false && sign.certConfig.cancelIfNoRevocation){
						overwriteStream.DiscardOverride();
						throw new SignException(Lang.getString("Can't obtaing revocation values or references for the signature."));
					}
					firstCert = false;
				}
			}
			// Empty OCSP or CRL lists are left out of the VRI entry rather than written as empty
			// arrays.
			if (addOcsp)
				firma_all.Put(new PdfName("OCSP"), stamperImp.AddToBody(ocsp, false).IndirectReference);
			if (addCRL)
				firma_all.Put(new PdfName("CRL"), stamperImp.AddToBody(crl, false).IndirectReference);

			vri_all.Put(new PdfName(Utils.ToHex(hash)), stamperImp.AddToBody(firma_all, false).IndirectReference);


			dss.Put(new PdfName("VRI"), stamperImp.AddToBody(vri_all, false).IndirectReference);
			if(addCRL)
				dss.Put(new PdfName("CRLs"), stamperImp.AddToBody(crl_all, false).IndirectReference);
			if(addOcsp)
				dss.Put(new PdfName("OCSPs"), stamperImp.AddToBody(ocsp_all, false).IndirectReference);
			// Certs is written back only if the document already had certificate entries.
			if (certs_all.ArrayList.Count > 0)
				dss.Put(new PdfName("Certs"), stamperImp.AddToBody(certs_all, false).IndirectReference);
			catalog.Put(new PdfName("DSS"), stamperImp.AddToBody(dss, false).IndirectReference);
			// Rewrites the catalog under its original root reference so the appended revision
			// points to the new DSS and Extensions.
			stamperImp.AddToBody(catalog, r.Trailer.GetAsIndirectObject(PdfName.Root));
			// Close the stamper; iTextSharp 3.8.1 leaves its output stream open, and closing the
			// overwrite stream is what appends the update to the file.
			s.Close();
			overwriteStream.Close();
		}
		#endregion

		/// <summary>
		/// Returns the largest value; an empty argument list throws IndexOutOfRangeException on
		/// obj[0].
		/// </summary>
		private int Max(params int[] obj)
		{
			int opt = obj[0];
			for(int c = 1; c < obj.Length; c++)
				opt = Math.Max(obj[c],opt);
			return opt;
		}

        /// <summary>
        /// The value is passed to every CMSSignatureEngine created by later signing calls, so it
        /// should be set before signing.
        /// </summary>
        internal void SetPKCS11(PKCS11Control pkcs11Control)
        {
            this.pkcs11Control = pkcs11Control;
        }

    }
        
}
