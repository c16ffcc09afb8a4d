/*
 * Event handlers and init/reset routines that keep the configuration panels' controls in step with
 * two working copies, sc_temp (signature settings) and fc_temp, with sc_default as the source of
 * defaults. The static init* methods take the panel as an object and fill controls from sc_temp,
 * falling back to sc_default where a stored path is empty. The reset* methods push defaults into
 * controls and sometimes straight into sc_temp. Change handlers copy control state back into the
 * working copies and call enableApplyButton. Text boxes are validated on Leave and use the
 * Modified flag, so unchanged text is not re-checked.
 */
namespace Org.Melrotor.MisaTo.Firma
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using Org.BouncyCastle.Asn1;
	using Org.Melrotor.MisaTo.API_Firma;
	using Org.Melrotor.MisaTo.API_Firma.Crypto;
	using Org.Melrotor.MisaTo.PKCS11_proxy;
	using Org.Melrotor.MisaTo.PluginBase;
	using Org.Melrotor.MisaTo.MelrotorCrypto;
	using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
	using XCUtils = Org.Melrotor.MisaTo.MelrotorCrypto.Utils;

	public partial class ConfiguratorPanels
	{
		// PDF
		internal void resetWidgPdf()
		{
			// Only imagePath and namefield are copied into sc_temp directly here. The other values
			// reach sc_temp through the controls' change handlers, which WinForms raises only when
			// a value actually changes, or through the two update_* calls below.
			this.showSign.Checked = sc_default.pdfConfig.showStampSign;
			// Set explicitly because showSign_CheckedChanged does not run when Checked keeps its
			// current value.
			this.panelPDF.Enabled = this.showSign.Checked;
			this.ImagePathBox.Text = sc_default.pdfConfig.imagePath;
			sc_temp.pdfConfig.imagePath = sc_default.pdfConfig.imagePath;
			this.onlyImgCheckBox.Checked = sc_default.pdfConfig.onlyImage;
			this.cb_forceValidPDFA.Checked = sc_default.pdfConfig.forceValidPDFA;
			this.cb_pdfTick.Checked = sc_default.pdfConfig.validityCheck;
			// The enum value is used as the combo index, so the item order must match the enum
			// order that getSigPos maps back from.
			this.positionsOp.SelectedIndex = (int)sc_default.pdfConfig.Position;
			this.pagePosBox.SelectedIndex = (int)sc_default.pdfConfig.Page;
			this.pageBox.Text = sc_default.pdfConfig.pageSpecific.ToString();
			// These calls must come after the indexes and pageBox text are set, because they read
			// those controls to write Position, Page and pageSpecific into sc_temp.
			this.update_advPDFButton();
			this.update_advPagePos();
			// Copied into sc_temp first so the text box shows the working copy's value.
			sc_temp.pdfConfig.namefield = sc_default.pdfConfig.namefield;
			this.fieldPDF_tb.Text = sc_temp.pdfConfig.namefield;
			this.cb_excludeDateTimePDF.Checked = sc_default.pdfConfig.excludeDateTime;
		}

		/// <summary>
		/// Reads from sc_temp, unlike resetAdvPDF which reads sc_default. The cast throws
		/// InvalidCastException if myRef is not a ConfiguratorPanels.
		/// </summary>
		internal static void initAdvPDF(object myRef)
		{
			ConfiguratorPanels cp = (ConfiguratorPanels)myRef;
			cp.cb_forceValidPDFA.Checked = cp.sc_temp.pdfConfig.forceValidPDFA;
			cp.cb_pdfTick.Checked = cp.sc_temp.pdfConfig.validityCheck;
			cp.cb_cancelSpecialPDF.Checked = cp.sc_temp.pdfConfig.cancelSpecialPDF;
		}

		/// <summary>
		/// Only the controls are set here. The validity-tick and PDF/A values reach sc_temp through
		/// PDFTickCheckBox_CheckedChanged and forceValidPDFACheckBox_CheckedChanged.
		/// </summary>
		internal void resetAdvPDF()
		{
			this.cb_pdfTick.Checked = sc_default.pdfConfig.validityCheck;
			this.cb_forceValidPDFA.Checked = sc_default.pdfConfig.forceValidPDFA;
			this.cb_cancelSpecialPDF.Checked = sc_default.pdfConfig.cancelSpecialPDF;
		}

		internal static void initDirOut(object myRef)
		{
			ConfiguratorPanels cp = (ConfiguratorPanels)myRef;
			// An empty stored path counts as unset and shows the default path. The green
			// background marks a loaded value, and resetDirOut uses LightYellow instead.
			cp.textCarp.Text = (cp.sc_temp.genericConfig.PathCarpetaSalida != "") ? cp.sc_temp.genericConfig.PathCarpetaSalida : cp.sc_default.genericConfig.PathCarpetaSalida;
			cp.textCarp.BackColor = Color.FromArgb(220, 255, 220);
		}

		internal void resetDirOut()
		{
			// The default is written to sc_temp as well as to the box, so the config and the panel
			// agree.
			sc_temp.genericConfig.PathCarpetaSalida = sc_default.genericConfig.PathCarpetaSalida;
			this.textCarp.Text = sc_temp.genericConfig.PathCarpetaSalida;
			this.textCarp.BackColor = Color.LightYellow;
		}

		internal static void initModeOut(object myRef)
		{
			ConfiguratorPanels cp = (ConfiguratorPanels)myRef;
			cp.activeModeOutput(cp.sc_temp.genericConfig.modoDeSalida.modeExpression);
			// A null restrictions object means no restriction applies. At or above the locked
			// level, the whole output-mode panel is disabled.
			if (SignConfig.restrictions != null && SignConfig.restrictions.modoDeSalida >= RestrictionCFG.valueModoDeSalida.VALUE_MODO_DE_SALIDA_IS_LOCKED)
			{
				cp.panel2.Enabled = false;
			}
		}

		internal void resetModeOut()
		{
			activeModeOutput(sc_default.genericConfig.modoDeSalida.modeExpression);
		}

		/// <summary>
		/// Maps the mode to its radio button. Any value other than the four named ones, CUSTOM
		/// included, selects radioModeCustom.
		/// </summary>
		private void activeModeOutput(ModoDeSalida.modeExpressionValues modo)
		{
			RadioButton rdbuttn;
			switch (modo)
			{
				case ModoDeSalida.modeExpressionValues.SIMPLE:
					rdbuttn = this.radioModeSimple;
					break;
				case ModoDeSalida.modeExpressionValues.DEFAULT:
					rdbuttn = this.radioModeDefault;
					break;
				case ModoDeSalida.modeExpressionValues.AUTHEN:
					rdbuttn = this.radioModeAuthen;
					break;
				case ModoDeSalida.modeExpressionValues.CUSTODY:
					rdbuttn = this.radioModeCustody;
					break;
				default:
					rdbuttn = this.radioModeCustom;
					break;
			} 
			rdbuttn.Checked = true;
			this.textExpression.Enabled = (modo == ModoDeSalida.modeExpressionValues.CUSTOM);
			activeTextExpression(modo);
		}

		/// <summary>
		/// For CUSTOM, the box shows the stored free expression and is editable. Otherwise it is
		/// read-only and shows getExpression for the mode stored in sc_temp.
		/// </summary>
		internal void activeTextExpression(ModoDeSalida.modeExpressionValues modo)
		{
			if (modo == ModoDeSalida.modeExpressionValues.CUSTOM)
			{
				this.textExpression.Enabled = true;
				this.textExpression.Text = this.sc_temp.genericConfig.modoDeSalida.expression;
			} else {
				this.textExpression.Enabled = false;
				this.textExpression.Text = this.sc_temp.genericConfig.modoDeSalida.getExpression(this.sc_temp.genericConfig.modoDeSalida.modeExpression);
			}
		}

		internal static void initRegAdv(object myRef)
		{
			ConfiguratorPanels cp = (ConfiguratorPanels)myRef;
			cp.enableLogSig.Checked = cp.sc_temp.genericConfig.enableLogFirma;
			// Same rule as the output folder: an empty stored path shows the default.
			cp.rutaLogFirma.Text = (cp.sc_temp.genericConfig.PathRegistroSalida != "") ? cp.sc_temp.genericConfig.PathRegistroSalida : cp.sc_default.genericConfig.PathRegistroSalida;
		}

		internal void resetRegAdv()
		{
			// The path comes from LogSign.getDefaultPath rather than sc_default. Neither value is
			// written into sc_temp here.
			this.rutaLogFirma.Text = LogSign.getDefaultPath();
			this.enableLogSig.Checked = sc_default.genericConfig.enableLogFirma;
		}

		internal static void initOtherAdv(object myRef)
		{
			ConfiguratorPanels cp = (ConfiguratorPanels)myRef;
			cp.csizeConf.Text = cp.sc_temp.pdfConfig.csizeConf.ToString();
		}

		internal void resetOtherAdv()
		{
			// sc_temp is updated before the text so the box shows the working value.
			this.sc_temp.pdfConfig.csizeConf = this.sc_default.pdfConfig.csizeConf;
			this.csizeConf.Text = this.sc_temp.pdfConfig.csizeConf.ToString();
		}

		/* Only TAB_CERT*/
		private void confCert_Click(object sender, EventArgs e)
		{
			// The button is disabled while the selection dialog runs so it cannot be started
			// twice, and it is re-enabled after the switch.
			this.confCert.Enabled = false;
			// The store manager is given the PKCS#11 control, the plugin log and the global extra
			// stores before SelCertificate runs.
			StoreManager sm = new StoreManager(Principal.pkcs11Control);
			// Se prepara para que el Store use MelrotorLog
			sm.LogReg = new LogReg(PluginConnect.Log);
			sm.extraStore = Principal.globalCertStores;
			StoreManager.SelResult mySel = helper.SelCertificate(sm, false, this.me, this.sc_temp, this.fc_temp);
			// OK stores the choice, NoCertSel does nothing, and every other result is reported by
			// tratarFalloSelection.
			switch (mySel)
			{
				case StoreManager.SelResult.OK:
					CertWithKey cwk = sm.mgr.GetCertificateWithKey();
					System.Security.Cryptography.X509Certificates.X509Certificate2 x500cert = cwk.MS;
					// The first selection creates infoCert from preloadInfo. Later selections
					// refresh the existing object in place.
					if (fc_temp.infoCert == null)
					{
						fc_temp.infoCert = StoreManager.preloadInfo.GetInstanceFromCertKey(cwk);
					} else {
						fc_temp.infoCert.GetValuesFromCertKey(cwk);
					}
					// Storing the manager in sc_temp is what lets verCerti_Click show the
					// certificate.
					this.sc_temp.certConfig.mgr = sm.mgr;
					this.nameCert.Text = x500cert.SubjectName.Name;
					this.nameCert.BackColor = Color.FromArgb(220, 255, 220);
					this.verCerti.Enabled = true;
					enableApplyButton();
					break;
				case StoreManager.SelResult.NoCertSel:
					break;
				default:
					tratarFalloSelection(mySel);
					break;
			}
			this.confCert.Enabled = true;
		}

		private void verCerti_Click(object sender, EventArgs e)
		{
			// Does nothing until a certificate has been chosen. Otherwise it shows the standard
			// Windows certificate dialog owned by this.me.
			if (this.sc_temp.certConfig.mgr != null)
			{
				X509Certificate2UI.DisplayCertificate(sc_temp.certConfig.mgr.GetCertificateMS(), this.me.Handle);
			}
		}

		/// <summary>
		/// Shows one localized warning per failure code, with CryptoEXC and EXC sharing a message.
		/// Codes not listed show nothing.
		/// </summary>
		private void tratarFalloSelection(StoreManager.SelResult err)
		{
			switch (err)
			{
				case StoreManager.SelResult.NoCerts:
					MessageBox.Show(Lang.getString("There aren't personal certificates to perform signature"), Lang.getString("Certificate selection warning"), MessageBoxButtons.OK);
					break;
				case StoreManager.SelResult.NoValidCerts:
					MessageBox.Show(Lang.getString("None of the personal certificates was able to perform a digital signature"), Lang.getString("Certificate selection warning"), MessageBoxButtons.OK);
					break;
				case StoreManager.SelResult.NoCertSel:
					MessageBox.Show(Lang.getString("You will need a certificate to perform digital signature"), Lang.getString("Certificate selection warning"), MessageBoxButtons.OK);
					break;
				case StoreManager.SelResult.NoPrivKey:
					MessageBox.Show(Lang.getString("Certificate has not a private key to sign"), Lang.getString("Certificate selection warning"), MessageBoxButtons.OK);
					break;
				case StoreManager.SelResult.CryptoEXC:
				case StoreManager.SelResult.EXC:
					MessageBox.Show(Lang.getString("Failure accessing to digital certificate. If you are using a SmartCard, ensure it's well connected."), Lang.getString("Certificate selection warning"), MessageBoxButtons.OK);
					break;
				case StoreManager.SelResult.NoRSACerts:
					MessageBox.Show(Lang.getString("There isn't any RSA key certificate within the certificate store"), Lang.getString("Certificate selection warning"), MessageBoxButtons.OK);
					break;
				case StoreManager.SelResult.DSACert:
					MessageBox.Show(Lang.getString("Selected certificate has not an RSA key, therefore any digital signature will be performed"), Lang.getString("Certificate selection warning"), MessageBoxButtons.OK);
					break;
			}
		}

		private void resetCertConf_Click(object sender, EventArgs e)
		{
			resetSelCert();
			enableApplyButton();
		}

		private void nameCert_GotFocus(object sender, EventArgs e)
		{
			// Focus is passed to the select button, so the certificate name box never keeps focus.
			this.confCert.Focus();
		}

		private void cancExpiredCertBox_CheckedChanged(object sender, EventArgs e)
		{
			this.sc_temp.certConfig.cancelIfCertExpired = this.cancExpiredCertBox.Checked;
			enableApplyButton();
		}

		private void cancRevCertBox_CheckedChanged(object sender, EventArgs e)
		{
			this.sc_temp.certConfig.cancelIfCertRevoked = this.cancRevCertBox.Checked;
			enableApplyButton();
		}

		private void useOnlySignPurposeBox_CheckedChanged(object sender, EventArgs e)
		{
			this.sc_temp.certConfig.cancelIfBadPurpose = this.useOnlySignPurposeBox.Checked;
			enableApplyButton();
		}

		private void checkStart_CheckedChanged(object sender, EventArgs e)
		{
			fc_temp.checkOnStart = this.checkStart.Checked;
			enableApplyButton();
		}

		private void activChecks_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking disables and clears both dependent boxes, and their own handlers then
			// clear checkOnStart and cancelIfCertRevoked. Checking only re-enables them, because X
			// && true keeps each box's current state.
			this.checkStart.Enabled = this.activChecks.Checked;
			this.checkStart.Checked = this.checkStart.Checked && this.activChecks.Checked;
			this.cancRevCertBox.Enabled = this.activChecks.Checked;
			this.cancRevCertBox.Checked = this.cancRevCertBox.Checked && this.activChecks.Checked;
			fc_temp.onlineChecksOnCertSel = this.activChecks.Checked;
			enableApplyButton();
		}

		/// <summary>
		/// Runs only when the user edited the text. It tries an int parse, then a double rounded
		/// with Math.Round, where "2.6" gives 3 and "2.5" gives 2 (banker's rounding), and finally
		/// -1. Both parses use the current culture.
		/// </summary>
		private void timeCacheBox_Leave(object sender, EventArgs e)
		{
			TextBox txtbox = (TextBox)sender;
			if (txtbox.Modified)
			{
				int val;
				try
				{
					val = int.Parse(txtbox.Text);
				} catch (Exception) {
					try {
						double val2 = double.Parse(txtbox.Text);
						val = (int)Math.Round(val2);
					} catch (Exception) {
						fc_temp.timeCache = -1;
						val = fc_temp.timeCache;
					}
				}
				fc_temp.timeCache = val;
				// The value is read back after assignment so the box shows what fc_temp.timeCache
				// returns, not the raw input.
				val = fc_temp.timeCache;
				txtbox.Text = val.ToString();
				txtbox.Modified = false;
				enableApplyButton();
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{
			resetResCert();
			enableApplyButton();
		}

		/* Only tab_firma */
		private void updateCancNoRevoc_Box()
		{
			// Derives the CAdES level from the three radios. Basic gives BES and disables the
			// no-revocation option. References gives C. Any other state gives XL.
			if (this.basicSignRadio.Checked)
			{
				sc_temp.cmstype = CMSType.CAdES_BES;
				this.cancNoRevocBox.Enabled = false;
			} else if (this.onlyReferencesSigRadio.Checked)
			{
				sc_temp.cmstype = CMSType.CAdES_C;
				this.cancNoRevocBox.Enabled = true;
			} else { // Se ha marcado el extended
				sc_temp.cmstype = CMSType.CAdES_XL;
				this.cancNoRevocBox.Enabled = true;
			} 
		}

		private void basicSignRadio_CheckedChanged(object sender, EventArgs e)
		{
			enableApplyButton();
			// Switching radios fires CheckedChanged on both the old and the new button.
			// Recomputing from the current radio state gives the same result either way.
			updateCancNoRevoc_Box();
		}

		private void extendedSignRadio_CheckedChanged(object sender, EventArgs e)
		{
			enableApplyButton();
			updateCancNoRevoc_Box();
		}

		private void onlyReferencesSigRadio_CheckedChanged(object sender, EventArgs e)
		{
			enableApplyButton();
			updateCancNoRevoc_Box();
		}

		private void resetSigOpt_Click(object sender, EventArgs e)
		{
			resetFormFirma();
		}

		private void usarServ_CheckedChanged(object sender, EventArgs e)
		{
			sc_temp.timeStampConfig.useTS = this.usarServ.Checked;
			enableApplyButton();
		}

		private void cb_facturae_CheckedChanged(object sender, EventArgs e)
		{
			fc_temp.useFacturaE_Sign_XML = this.cb_facturae.Checked;
			enableApplyButton();
		}

		private void defNativ_CheckedChanged(object sender, EventArgs e)
		{
			fc_temp.usePDF_Sign_ByDefault = this.defNativ.Checked;
			enableApplyButton();
		}

		private void cancNoStamp_CheckedChanged(object sender, EventArgs e)
		{
			this.sc_temp.timeStampConfig.cancelIfBadTimeStamp = this.cancNoStamp.Checked;
			enableApplyButton();
		}

		private void cancNoRevocBox_CheckedChanged(object sender, EventArgs e)
		{
			this.sc_temp.certConfig.cancelIfNoRevocation = this.cancNoRevocBox.Checked;
			enableApplyButton();
		}

		private void checkPadesBes_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecked gives None. Checked gives BES, upgraded to LTV if the LTV box is already
			// ticked. LTV can only be toggled while BES is on.
			sc_temp.pdfConfig.Type = this.checkPadesBes.Checked ? PdfConfig.PAdESType.PAdES_BES : PdfConfig.PAdESType.None;
			if (sc_temp.pdfConfig.Type == PdfConfig.PAdESType.PAdES_BES && this.checkPadesLTV.Checked)
			{
				sc_temp.pdfConfig.Type = PdfConfig.PAdESType.PAdES_LTV;
			}
			this.checkPadesLTV.Enabled = this.checkPadesBes.Checked;
			enableApplyButton();
		}

		private void checkPadesLTV_CheckedChanged(object sender, EventArgs e)
		{
			// While BES is off, LTV changes are ignored and Type stays None. The LTV state is
			// picked up again when BES is re-checked.
			if (!this.checkPadesBes.Checked)
			{
				return;
			}
			sc_temp.pdfConfig.Type = this.checkPadesLTV.Checked ? PdfConfig.PAdESType.PAdES_LTV : PdfConfig.PAdESType.PAdES_BES;
			enableApplyButton();
		}

		private void cb_pdfTST_CheckedChanged(object sender, EventArgs e)
		{
			fc_temp.usePDF_TS_ByDefault = this.cb_pdfTST.Checked;
			enableApplyButton();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			resetPrefFirma();
		}

		private void rb_origin_CheckedChanged(object sender, EventArgs e)
		{
			// Only the radio becoming checked writes the commitment, because the radio being
			// cleared raises the same event. Apply is enabled in both cases.
			if (this.rb_origin.Checked)
			{
				this.sc_temp.policyConfig.signerCommit = SignerCommitments.proofOfOrigin;
			}
			enableApplyButton();
		}

		private void rb_receipt_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_receipt.Checked)
			{
				this.sc_temp.policyConfig.signerCommit = SignerCommitments.proofOfReceipt;
			}
			enableApplyButton();
		}

		private void rb_delivery_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_delivery.Checked)
			{
				this.sc_temp.policyConfig.signerCommit = SignerCommitments.proofOfDelivery;
			}
			enableApplyButton();
		}

		private void rb_sender_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_sender.Checked)
			{
				this.sc_temp.policyConfig.signerCommit = SignerCommitments.proofOfSender;
			}
			enableApplyButton();
		}

		private void rb_approval_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_approval.Checked)
			{
				this.sc_temp.policyConfig.signerCommit = SignerCommitments.proofOfApproval;
			}
			enableApplyButton();
		}

		private void rb_creation_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_creation.Checked)
			{
				this.sc_temp.policyConfig.signerCommit = SignerCommitments.proofOfCreation;
			}
			enableApplyButton();
		}

		private void cb_includeComms_CheckedChanged(object sender, EventArgs e)
		{
			// Both the panel's enabled state and the flag follow cb_insertCommit.
			panelCommits.Enabled = cb_insertCommit.Checked;
			sc_temp.policyConfig.enableCommitment = cb_insertCommit.Checked;
			enableApplyButton();
		}

		private void cb_insertPolicy_CheckedChanged(object sender, EventArgs e)
		{
			panelPolicies.Enabled = cb_insertPolicy.Checked;
			sc_temp.policyConfig.enablePolicy = cb_insertPolicy.Checked;
			enableApplyButton();
		}

		private void tb_policyId_Leave(object sender, EventArgs e)
		{
			TextBox txtbox = (TextBox)sender;
			// Unedited text is not revalidated, so leaving the box without changes keeps the
			// stored value.
			if (!txtbox.Modified)
			{
				return;
			}
			try
			{
				// The BouncyCastle constructor throws on a malformed dotted OID, so "1.2.3" is
				// accepted and "abc" falls to the catch, which restores the last stored ID.
				DerObjectIdentifier obj = new DerObjectIdentifier(txtbox.Text);
				sc_temp.policyConfig.policyData.policyId = obj.Id;
				enableApplyButton();
				txtbox.Modified = false;
			} catch (Exception) {
				MessageBox.Show(Lang.getString("Policy ID should be a valid OID string"));
				txtbox.Text = sc_temp.policyConfig.policyData.policyId;
				txtbox.Modified = false;
				// Si no es un OID correcto entonces restablecemos el ańterior
			}
		}

		private void tb_policyHValue_Leave(object sender, EventArgs e)
		{
			TextBox txtbox = (TextBox)sender;
			if (!txtbox.Modified)
			{
				return;
			}
			string myVal = tb_policyHValue.Text;
			// The text must be Base64 and its decoded length must fit the chosen algorithm. For
			// example, 28 characters with one '=' decode to 20 bytes for SHA1, and 44 characters
			// with one '=' decode to 32 bytes for SHA2. Other algorithm values have no length
			// check.
			if (!XCUtils.IsBase64String(myVal))
			{
				MessageBox.Show(Lang.getString("Hash value should be a valid Base64 string"));
				returnToHashValueAndType();
				txtbox.Modified = false;
				return;
			}
			byte[] myArray = System.Convert.FromBase64String(myVal);
			switch (sc_temp.policyConfig.policyData.policyHashAlg)
			{
				case PolicyHashAlg.SHA1:
					if (myArray.Length != 20)
					{
						MessageBox.Show(Lang.getString("Hash value not valid for selected algorithm."));
						returnToHashValueAndType();
						txtbox.Modified = false;
						return;
					}
					break;
				case PolicyHashAlg.SHA2:
					if (myArray.Length != 32)
					{
						MessageBox.Show(Lang.getString("Hash value not valid for selected algorithm."));
						returnToHashValueAndType();
						txtbox.Modified = false;
						return;
					}
					break;
			}
			// En este punto es que todo es correcto
			sc_temp.policyConfig.policyData.policyHashValue = myVal;
			enableApplyButton();
			txtbox.Modified = false;
		}

		/// <summary>
		/// The box is cleared first so that the combo change triggered below does not see text and
		/// re-mark the box as modified. The combo is then set from the stored hash length, 20 bytes
		/// to index 0 and 32 to index 1, and the stored value is shown again. A stored value that
		/// cannot be decoded leaves the combo as it was.
		/// </summary>
		private void returnToHashValueAndType()
		{
			this.tb_policyHValue.Text = "";
			if (sc_temp.policyConfig.policyData.policyHashValue != null && sc_temp.policyConfig.policyData.policyHashValue != "")
			{
				try
				{
					byte[] arrayHash = System.Convert.FromBase64String(sc_temp.policyConfig.policyData.policyHashValue);
					switch (arrayHash.Length)
					{
						case 20:
							this.comboHashAlg.SelectedIndex = 0;
							break;
						case 32:
							this.comboHashAlg.SelectedIndex = 1;
							break;
					}
				} catch (Exception) {
				}
			}
			this.tb_policyHValue.Text = sc_temp.policyConfig.policyData.policyHashValue;
		}

		private void tb_policyURI_Leave(object sender, EventArgs e)
		{
			TextBox txtbox = (TextBox)sender;
			if (txtbox.Modified)
			{
				if (Uri.IsWellFormedUriString(txtbox.Text, UriKind.Absolute))
				{
					sc_temp.policyConfig.policyData.policyUri = txtbox.Text;
					enableApplyButton();
				}
				else {
					MessageBox.Show(Lang.getString("Policy URI should be a valid URI string"));
					txtbox.Text = sc_temp.policyConfig.policyData.policyUri;
				}
				txtbox.Modified = false;
			}
		}

		private void comboHashAlg_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo index is cast straight to PolicyHashAlg, so item 0 is SHA1 and item 1 is
			// SHA2. Any existing hash text is marked modified so the next Leave re-checks its
			// length against the new algorithm.
			sc_temp.policyConfig.policyData.policyHashAlg = (PolicyHashAlg)comboHashAlg.SelectedIndex;
			if (tb_policyHValue.Text != null && tb_policyHValue.Text != "")
			{
				tb_policyHValue.Focus();
				tb_policyHValue.Modified = true;
			}
			enableApplyButton();
		}


		private void button5_Click(object sender, EventArgs e)
		{
			resetPolicFirma();
		}



		private void sha1rb_CheckedChanged(object sender, EventArgs e)
		{
			sc_temp.signAlgorithm = "SHA1";
			setCheckedFilterAdobe();
			enableApplyButton();
		}

		private void sha256rb_CheckedChanged(object sender, EventArgs e)
		{
			sc_temp.signAlgorithm = "SHA256";
			enableApplyButton();
		}

		private void sha384rb_CheckedChanged(object sender, EventArgs e)
		{
			sc_temp.signAlgorithm = "SHA384";
			enableApplyButton();
		}

		private void sha512rb_CheckedChanged(object sender, EventArgs e)
		{
			sc_temp.signAlgorithm = "SHA512";
			enableApplyButton();
		}


		private void cb_pkcs7sha1_CheckedChanged(object sender, EventArgs e)
		{
			sc_temp.pdfConfig.pkcs7sha1 = cb_pkcs7sha1.Checked;
			enableApplyButton();
		}

		private void cb_compatPDFMixedFilter_CheckedChanged(object sender, EventArgs e)
		{
			sc_temp.pdfConfig.attachDigestOnDetached = cb_compatPDFMixedFilter.Checked;
			enableApplyButton();
		}

		private void cb_xsigExtension_CheckedChanged(object sender, EventArgs e)
		{
			sc_temp.genericConfig.useXsig_FacturaE = cb_xsigExtension.Checked;
			enableApplyButton();
		}


		private void button4_Click(object sender, EventArgs e)
		{
			resetAdvFirma();
		}

		// Servidor de Sella de Tiempo
		private void resetTimeStampConf_Click(object sender, EventArgs e)
		{
			resetServSello();
		}

		private void cb_listaServidores_SelectedIndexChanged(object sender, EventArgs e)
		{
			// -1 means nothing is selected.
			if (cb_listaServidores.SelectedIndex < 0)
			{
				// No es un valor válido
				return;
			}
			// The item text must be a key of TsaByName. Every entry equal to the chosen server is
			// passed to FillTSAValue before it is set as the established TSA in fc_temp.
			TSAServerData myval = TsaByName[(string)cb_listaServidores.Items[cb_listaServidores.SelectedIndex]];
			foreach (KeyValuePair<string, TSAServerData> curData in TsaByName)
			{
				if (curData.Value.Equals(myval))
				{
					FillTSAValue(curData.Value);
				}
			}
			fc_temp.TSAServers.setStablishedTSA(myval);
			enableApplyButton();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// The dialog edits a list built from fc_temp.TSAServers. Unless it is cancelled, both
			// TsaByName and the server group are rebuilt from the dialog's result. The combo is
			// refilled in either case.
			ListaTSA ts = new ListaTSA(fc_temp.TSAServers);
			DialogResult mylresult = ts.ShowDialog();
			if (!mylresult.Equals(DialogResult.Cancel))
			{
				TsaByName = ts.getConfiguredList();
				fc_temp.TSAServers = new TSAServerData.GrupoServidores(TsaByName);
			}
			FillComboTSA();
		}

		/// <summary>
		/// Copies a dictionary with the same keys and a Clone of each value, so the copy's server
		/// entries are separate objects from the original's.
		/// </summary>
		private Dictionary<string, TSAServerData> CopyList(Dictionary<string, TSAServerData> origen)
		{
			Dictionary<string, TSAServerData> destino = new Dictionary<string, TSAServerData>();
			foreach (KeyValuePair<string, TSAServerData> curData in origen)
			{
				destino.Add(curData.Key, curData.Value.Clone());
			}
			return destino;
		}

		private void mPDF_Leave(object sender, EventArgs e)
		{
			// The reason is stored on every Leave, but Apply is enabled only when the text was
			// edited. The location and password handlers below follow the same pattern.
			sc_temp.pdfConfig.reason = mPDF.Text;
			TextBox txtbox = (TextBox)sender;
			if (txtbox.Modified)
			{
				enableApplyButton();
				txtbox.Modified = false;
			}
		}

		private void lPDF_Leave(object sender, EventArgs e)
		{
			sc_temp.pdfConfig.location = lPDF.Text;
			TextBox txtbox = (TextBox)sender;
			if (txtbox.Modified)
			{
				enableApplyButton();
				txtbox.Modified = false;
			}
		}

		private void passPDFBox_Leave(object sender, EventArgs e)
		{
			sc_temp.pdfConfig.pass4PDF = passPDFBox.Text;
			TextBox txtbox = (TextBox)sender;
			if (txtbox.Modified)
			{
				enableApplyButton();
				txtbox.Modified = false;
			}
		}

		private void resetPDFConf_Click(object sender, EventArgs e)
		{
			resetTextPdf();
			enableApplyButton();
		}

		private void onlyImgCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.sc_temp.pdfConfig.onlyImage = this.onlyImgCheckBox.Checked;
			enableApplyButton();
		}

		private void forceValidPDFACheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.sc_temp.pdfConfig.forceValidPDFA = this.cb_forceValidPDFA.Checked;
			enableApplyButton();
		}

		private void PDFTickCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.sc_temp.pdfConfig.validityCheck = this.cb_pdfTick.Checked;
			enableApplyButton();
		}


		/// <summary>
		/// Page comes from the combo index, and the page-number box is shown only for index 2.
		/// While it is visible, the typed number is normalized and written back, for example "0" to
		/// 1, "abc" to 1 and "7" to 7.
		/// </summary>
		private void update_advPagePos()
		{
			this.sc_temp.pdfConfig.Page = Org.Melrotor.MisaTo.API_Firma.PdfConfig.sigPage.getPosition(this.pagePosBox.SelectedIndex);
			this.pageBox.Visible = (this.pagePosBox.SelectedIndex == 2);
			if (this.pageBox.Visible)
			{
				this.sc_temp.pdfConfig.pageSpecific = getPage(this.pageBox.Text);
				this.pageBox.Text = sc_temp.pdfConfig.pageSpecific.ToString();
			}
		}


		private void update_advPDFButton()
		{
			// The advanced-position button is available only for position index 6.
			this.advPDFButton.Enabled = this.positionsOp.SelectedIndex == 6;
			this.sc_temp.pdfConfig.Position = PdfConfig.getSigPos(this.positionsOp.SelectedIndex);
		}

		private int validPage(int page)
		{
			// Clamps any value below 1 to 1, so -3 gives 1 and 4 stays 4.
			if (page < 1) { return 1; }
			return page;
		}

		private int getPage(string s)
		{
			int retval;
			// A failed TryParse and any value below 1 both give page 1.
			bool convOk = Int32.TryParse(s, out retval);
			if (! convOk)
			{
				retval = 1;
			}
			if (retval < 1) { retval = 1; }
			return retval;
		}


		private void positionsOp_SelectedIndexChanged(object sender, EventArgs e)
		{
			update_advPDFButton();
			enableApplyButton();
		}

		private void advPDFButton_Click(object sender, EventArgs e)
		{
			// The dialog works directly on sc_temp. Its result is not checked, and Apply is not
			// enabled here.
			PdfAdvConfig pa = new PdfAdvConfig(sc_temp);
			pa.ShowDialog();
		}

		private void pagePosBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			update_advPagePos();
			enableApplyButton();
		}

		private void pageBox_Leave(object sender, EventArgs e)
		{
			TextBox txtbox = (TextBox)sender;
			if (txtbox.Modified)
			{
				update_advPagePos();
				enableApplyButton();
				txtbox.Modified = false;
			}
		}

		private bool checkIfValidImage(string path)
		{
			// An empty path is rejected without a message. Otherwise the image must load through
			// iTextSharp, and a load error is logged and shown to the user.
			if (Utils.isEmpty(path))
			{
				return false;
			}
			try
			{
				iTextSharp.text.Image.GetInstance(path);
			} catch (Exception e) {
				PluginConnect.Log("Hubo un problema al leer la imagen: " + e.Message);
				MessageBox.Show(Lang.getString("Can't import background image for PDF signature stamp"));
				return false;
			}
			enableApplyButton();
			return true;
		}



		private void PDFimagebutton_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileChooser = new OpenFileDialog();
			fileChooser.Filter = Lang.getString("Image File") + "|*.gif;*.jpeg;*.jpg;*.png;*.bmp;*.tiff;*.tif;*.wmf";
			try {
				// An empty or invalid current path makes GetParent throw. That exception is
				// ignored, and the dialog opens in its default folder.
				fileChooser.InitialDirectory = Directory.GetParent(ImagePathBox.Text).ToString();
			} catch (Exception) {
			}
			if (fileChooser.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// Check the readeability of the image
			if (checkIfValidImage(fileChooser.FileName))
			{
				// The path is stored only after the image has loaded successfully.
				sc_temp.pdfConfig.imagePath = fileChooser.FileName;
				this.ImagePathBox.Text = sc_temp.pdfConfig.imagePath;
			}
			enableApplyButton();
		}

		private void PDFRemoveImageButton_Click(object sender, EventArgs e)
		{
			this.ImagePathBox.Text = "";
			// Clears both the box and the working config, so no stamp image is used.
			sc_temp.pdfConfig.imagePath = "";
			enableApplyButton();
		}

		private void showSign_CheckedChanged(object sender, EventArgs e)
		{
			// The stamp panel follows the checkbox, and showStampSign copies the panel's enabled
			// state.
			this.panelPDF.Enabled = ((CheckBox)sender).Checked;
			this.sc_temp.pdfConfig.showStampSign = this.panelPDF.Enabled;
			enableApplyButton();
		}

	}
}
