/*
 * Backs a signing settings dialog by filling WinForms controls from a working pair of
 * configurations (sc_temp, fc_temp) and restoring them from a default pair (sc_default,
 * fc_default). Each settings tab has a static init method, which receives the form as an Object
 * and copies working values into its controls, and an instance reset method, which copies default
 * values instead. Most reset methods write the defaults into the working configs as well as the
 * controls; resetPrefFirma, and resetResCert apart from timeCache, update only the controls. The
 * timestamp tab keeps a name-keyed dictionary of servers and rebuilds a sorted combo box from it,
 * selecting the active server, then the system default, then the first name. The certificate tab
 * can preload a certificate through the helper, running remote checks only when checkOnStart asks
 * for them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Org.Melrotor.MisaTo.API_Firma;
using Org.Melrotor.MisaTo.API_Firma.Crypto;
using Org.Melrotor.MisaTo.PluginBase;
using Org.Melrotor.MisaTo.PluginBase.Delegates;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;

namespace Org.Melrotor.MisaTo.Firma
{
    public partial class ConfiguratorPanels : Form
    {
        
        /// <summary>
        /// Server group read from fc_temp; its TsaActive entry decides which combo item
        /// FillComboTSA selects first.
        /// </summary>
        private TSAServerData.GrupoServidores TsaServers;
        /// <summary>
        /// Working signing and application configurations that the init methods read and several
        /// reset methods overwrite with defaults.
        /// </summary>
        private SignConfig sc_temp = null;
        private FirmaConfiguration fc_temp = null;
        private Proc enableApply = null;

        /// <summary>
        /// Source values for every reset method; these are read here and never assigned outside the
        /// constructor.
        /// </summary>
        private SignConfig sc_default = null;
        private FirmaConfiguration fc_default = null;

        /// <summary>
        /// Owning form, distinct from this dialog: its visibility gates the early certificate
        /// preload, and it is passed to preLoadCert.
        /// </summary>
        private Form me;
        private Utils helper = new Utils();
        /// <summary>
        /// Cleared to an empty string when the timestamp servers are reset to the system list.
        /// </summary>
        private string valoresTSA = "";

        /// <summary>
        /// Timestamp servers keyed by name, so names must be unique; replaced by initServSello and
        /// rebuilt by resetServSello.
        /// </summary>
        private Dictionary<string, TSAServerData> TsaByName = new Dictionary<string, TSAServerData>(); 

        private IContainer components;
        private Button aceptaBut;
        private Button cancelBut;
        private TabPage selCert;
        private TabPage textPdf;
        private TabPage servSello;
        private Label labeltsinfo;
        private TextBox sURLOld;
        private Label label3;
        private TextBox sPass;
        private Label label2;
        private TextBox sUser;
        private Label label4;
        private TextBox mPDF;
        private Label label5;
        private TextBox lPDF;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private TextBox nameCert;
        private Label label7;
        private Button verCerti;
        private Button confCert;
        private PictureBox pictureBox3;
        private TabPage dirOut;
        private TextBox textCarp;
        private Label label8;
        private Button confCarp;
        private Button restabCarp;
        private PictureBox pictureBox4;
        private TabPage otherAdv;
        private PictureBox pictureBox5;
        private Button resetDefPDF;
        private Button resetDefTS;
        private Label label6;
        private TextBox csizeConf;
        private Label label10;
        private Button restabAdvanced;
        private CheckBox checkAuth;
        private Button seeCarpet;
        private Label label11;
        private TabPage widgPdf;
        private CheckBox showSign;
        private Label label12;
        private ComboBox positionsOp;
        private Button resetDefApp;
        private Label label13;
        private PictureBox pictureBox6;
        private TabPage modeOut;
        private TabPage regAdv;
        private CheckBox enableLogSig;
        private Button resetDefSigLog;
        private TextBox rutaLogFirma;
        private Label label14;
        private PictureBox pictureBox7;
        private Panel panel2;
        private Button resetDefOutMode;
        private Label label15;
        private PictureBox pictureBox8;
        private RadioButton radioModeCustom;
        private RadioButton radioModeCustody;
        private RadioButton radioModeAuthen;
        private RadioButton radioModeSimple;
        private TextBox textExpression;
        private Label label16;
        private RadioButton radioModeDefault;
        private Label label17;
        private TextBox passPDFBox;
        private Button applyBut;
        private TabPage formFirma;
        private PictureBox pictureBox9;
        private Panel panel3;
        private RadioButton basicSignRadio;
        private RadioButton extendedSignRadio;
        private Label label19;
        private RadioButton onlyReferencesSigRadio;
        private ComboBox pagePosBox;
        private TextBox pageBox;
        private Button advPDFButton;
        private Label label22;
        private TextBox ImagePathBox;
        private Button pdfimageButton;
        private Button pdfRemoveImageButton;
        private Panel panelPDF;
        private Label label23;
        internal TabControl tabContainer;
        private Label label9;
        private CheckBox onlyImgCheckBox;
        private Button button2;
        private ComboBox cb_listaServidores;
        private Label sURL;
        private Panel panel1;
        private Label label18;
        private Panel panel4;
        private TabPage prefFirma;
        private TabPage resCert;
        private CheckBox cancRevCertBox;
        private CheckBox useOnlySignPurposeBox;
        private Label label21;
        private TextBox timeCacheBox;
        private Label label20;
        private CheckBox checkStart;
        private CheckBox activChecks;
        private CheckBox cancExpiredCertBox;
        private CheckBox defNativ;
        private CheckBox usarServ;
        private CheckBox cancNoRevocBox;
        private CheckBox cancNoStamp;
        private Label label24;
        private Button restabBut;
        private Button resetSigOpt;
        private Label label25;
        private Panel panel5;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private Label label26;
        private Panel panel6;
        private RadioButton radioButton4;
        private RadioButton radioButton6;
        private Label label27;
        private RadioButton radioButton5;
        private Button button1;
        private Button button3;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label32;
        private Label label31;
        private Label label33;
        private Label label34;
        private Label label35;
        private TabPage advFirma;
        private Label label36;
        private Panel panel7;
        private Label label37;
        private Label label38;
        private RadioButton sha512rb;
        private RadioButton sha384rb;
        private RadioButton sha256rb;
        private RadioButton sha1rb;
        private Button button4;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private Label label1;
        private CheckBox checkPadesBes;
        private Label label40;
        private Label label39;
        private GroupBox groupBox1;
        private Label label41;
        private CheckBox cb_pkcs7sha1;
        private Label label42;
        private CheckBox cb_compatPDFMixedFilter;
        private CheckBox cb_pdfTST;
        private Label label43;
        private Label label44;
        private TabPage policFirma;
        private PictureBox pictureBox13;
        private Label label45;
        private Panel panelCommits;
        private CheckBox cb_insertCommit;
        private Label label46;
        private Label label47;
        private TextBox tb_policyId;
        private Label label49;
        private Label label48;
        private Label label50;
        private TextBox tb_policyURI;
        private TextBox tb_policyHValue;
        private CheckBox cb_insertPolicy;
        private Button button5;
        private Panel panelPolicies;
        private PictureBox pB_origin;
        private PictureBox pB_delivery;
        private PictureBox pB_receipt;
        private PictureBox pB_creation;
        private PictureBox pB_approval;
        private PictureBox pB_sender;
        private ToolTip toolTipOrigin;
        private ToolTip toolTipReceipt;
        private ToolTip toolTipDelivery;
        private ToolTip toolTipSender;
        private ToolTip toolTipApproval;
        private ToolTip toolTipCreation;
        private ComboBox comboHashAlg;
        private RadioButton rb_receipt;
        private RadioButton rb_origin;
        private RadioButton rb_delivery;
        private RadioButton rb_approval;
        private RadioButton rb_sender;
        private RadioButton rb_creation;
        private Label label52;
        private TextBox fieldPDF_tb;
        private Label label51;
        private CheckBox cb_facturae;
        private TabPage advPdf;
        private CheckBox cb_pdfTick;
        private Label label53;
        private CheckBox cb_forceValidPDFA;
        private PictureBox pictureBox14;
        private Label label54;
        private Button resetAdvPDFbutton;
        private CheckBox cb_cancelSpecialPDF;
        private CheckBox cb_excludeDateTimePDF;
        private CheckBox checkPadesLTV;
        private Label label55;
        private Label label56;
        private CheckBox cb_xsigExtension;

        #region ConstructorsEtaInit

        /// <summary>
        /// Leaves all configuration fields null, so the panel init and reset methods, which
        /// dereference them, need the six-argument constructor.
        /// </summary>
        public ConfiguratorPanels()
        {
            this.InitializeComponent();
            
            // Translation runs after InitializeComponent because it works on controls that must
            // already exist; the two combo boxes get their item lists translated separately.
            Lang.changeFormLang(this); 
            Lang.changeComboBox(this.positionsOp);
            Lang.changeComboBox(this.pagePosBox);
        }

        /// <summary>
        /// Stores the working and default configurations by reference, so edits made by the reset
        /// methods reach the caller's sc and fc objects.
        /// </summary>
        public ConfiguratorPanels(Form me, SignConfig sc, FirmaConfiguration fc, Proc enableApply, SignConfig sc_def, FirmaConfiguration fc_def)
        {
            this.InitializeComponent();

            this.me = me;
            this.sc_temp = sc;
            this.fc_temp = fc;
            this.sc_default = sc_def;
            this.fc_default = fc_def;
            this.enableApply = enableApply;

            
            Lang.changeFormLang(this);
            Lang.changeComboBox(this.positionsOp);
            Lang.changeComboBox(this.pagePosBox);
        }
        #endregion

        #region panelSelCert

        /// <summary>
        /// Shows the certificate name: green with the view button enabled when both certConfig and
        /// infoCert are set, otherwise the default's name on yellow with viewing disabled. myRef
        /// must be a ConfiguratorPanels, or the cast throws InvalidCastException.
        /// </summary>
        internal static void initSelCert(Object myRef)
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;

            if (me.sc_temp.certConfig != null && me.fc_temp.infoCert != null)
            {
                me.nameCert.Text = Lang.getString(me.fc_temp.infoCert.getSName());
                me.nameCert.BackColor = Color.FromArgb(220, 255, 220);
                me.verCerti.Enabled = true;
            }
            else
            {
                // Fallback display uses fc_default.infoCert, so it still needs a default
                // certificate info object even when the working one is absent.
                me.nameCert.Text = Lang.getString(me.fc_default.infoCert.getSName());
                me.nameCert.BackColor = Color.LightYellow;
                me.verCerti.Enabled = false;
            }
        }

        /// <summary>
        /// Preloads the certificate without remote checks, and only while the owning form is
        /// hidden.
        /// </summary>
        internal static void initShowSelCert(Object myRef)
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;

            if (!me.me.Visible)
            {
                me.initShowSelCert(false);
            }
        }

        /// <summary>
        /// Runs the preload a second time with remote checks, only when the working configuration
        /// asks for checks on start.
        /// </summary>
        internal static void initShowSelCertAfter(Object myRef)
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;
            
            if (me.fc_temp.checkOnStart)
            {
                me.initShowSelCert(true); 
            }
        }

        /// <summary>
        /// Stores whatever preLoadCert returns as the working manager, then colours the name box by
        /// success: a null manager falls back to the default name and disables viewing.
        /// </summary>
        internal void initShowSelCert(bool checkRemote)
        {
            ConfiguratorPanels me = this;

            // sc_temp.certConfig must be non-null here; unlike initSelCert, this method does not
            // test it before assigning mgr.
            me.sc_temp.certConfig.mgr = me.helper.preLoadCert(me.fc_temp, me.me, checkRemote);

            if (me.sc_temp.certConfig.mgr == null)
            {
                me.nameCert.Text = Lang.getString(me.fc_default.infoCert.getSName());
                me.nameCert.BackColor = Color.LightYellow;
                me.verCerti.Enabled = false;
            }
            else
            {
                me.nameCert.Text = Lang.getString(me.fc_temp.infoCert.getSName());
                me.nameCert.BackColor = Color.FromArgb(220, 255, 220);
                me.verCerti.Enabled = true;
            }
        }

        internal void resetSelCert()
        {
            // This assigns the default's mgr and a copy of its infoCert to the working config. Viewing is
            // disabled after a reset, in the same way as when no certificate is loaded.
            this.sc_temp.certConfig.mgr = this.sc_default.certConfig.mgr;
            this.fc_temp.infoCert = this.fc_default.infoCert == null ? null : this.fc_default.infoCert.Clone();
            this.nameCert.Text = Lang.getString(this.fc_default.infoCert.getSName());
            this.verCerti.Enabled = false;
            this.nameCert.BackColor = Color.LightYellow;
        }
        #endregion

        #region panelResCert

        /// <summary>
        /// Copies the three cancel rules and the start/online-check flags into checkboxes and
        /// timeCache into its text box; if certConfig is null, no control is touched.
        /// </summary>
        internal static void initResCert(Object myRef)
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;

            if (me.sc_temp.certConfig != null)
            {
                me.cancRevCertBox.Checked = me.sc_temp.certConfig.cancelIfCertRevoked;
                me.cancExpiredCertBox.Checked = me.sc_temp.certConfig.cancelIfCertExpired;
                me.useOnlySignPurposeBox.Checked = me.sc_temp.certConfig.cancelIfBadPurpose;
                me.checkStart.Checked = me.fc_temp.checkOnStart;
                me.activChecks.Checked = me.fc_temp.onlineChecksOnCertSel;
                me.timeCacheBox.Text = me.fc_temp.timeCache.ToString();
            }
        }

        /// <summary>
        /// Resets the revocation controls from the defaults; of these values only timeCache is also
        /// written back into fc_temp.
        /// </summary>
        internal void resetResCert()
        {
            this.cancRevCertBox.Checked = this.sc_default.certConfig.cancelIfCertRevoked;
            this.cancExpiredCertBox.Checked = this.sc_default.certConfig.cancelIfCertExpired;
            this.useOnlySignPurposeBox.Checked = this.sc_default.certConfig.cancelIfBadPurpose;
            this.checkStart.Checked = this.fc_default.checkOnStart;
            this.activChecks.Checked = this.fc_default.onlineChecksOnCertSel;
            this.timeCacheBox.Text = this.fc_default.timeCache.ToString();
            // Keeps fc_temp.timeCache equal to the text just shown, since the box was set from the
            // same default value.
            this.fc_temp.timeCache = this.fc_default.timeCache;
        }
        #endregion

        #region panelFormFirma

        /// <summary>
        /// Selects the radio button matching the working CMS type.
        /// </summary>
        internal static void initFormFirma(Object myRef)
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;
            me.setCmsTypeRadioButtons(me.sc_temp.cmstype);
        }

        /// <summary>
        /// Copies the default CMS type into the working config before updating the buttons, so both
        /// stay in step.
        /// </summary>
        internal void resetFormFirma()
        {
            this.sc_temp.cmstype = this.sc_default.cmstype;
            this.setCmsTypeRadioButtons(this.sc_temp.cmstype);
        }

        /// <summary>
        /// Maps CAdES_BES to the basic button, CAdES_C to references only and CAdES_XL to extended;
        /// because the buttons are radios, checking one clears the others in its group.
        /// </summary>
        internal void setCmsTypeRadioButtons(CMSType t)
        {
            switch (t)
            {
                case CMSType.CAdES_BES:
                    this.basicSignRadio.Checked = true;
                    break;
                case CMSType.CAdES_C:
                    this.onlyReferencesSigRadio.Checked = true;
                    break;
                case CMSType.CAdES_XL:
                    this.extendedSignRadio.Checked = true;
                    break;
                // Any other CMS type is shown as extended, the same as CAdES_XL.
                default:
                    this.extendedSignRadio.Checked = true;
                    break;
            }
        }
        #endregion

        #region panelPrefFirma

        /// <summary>
        /// Fills the signing preference checkboxes from both working configs; the PAdES boxes are
        /// derived from a single pdfConfig.Type value rather than from separate flags.
        /// </summary>
        internal static void initPrefFirma(Object myRef)
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;
            me.defNativ.Checked = me.fc_temp.usePDF_Sign_ByDefault;
            me.usarServ.Checked = me.sc_temp.timeStampConfig.useTS;

            me.cancNoRevocBox.Checked = me.sc_temp.certConfig.cancelIfNoRevocation;
            me.cancNoStamp.Checked = me.sc_temp.timeStampConfig.cancelIfBadTimeStamp;

            // LTV can only be toggled when some PAdES type is set: for example, Type None leaves
            // LTV disabled and unchecked and the basic PAdES box unchecked, while PAdES_LTV checks
            // and enables both.
            me.checkPadesLTV.Enabled = me.sc_temp.pdfConfig.Type == Org.Melrotor.MisaTo.API_Firma.PdfConfig.PAdESType.None ? false : true;
            me.checkPadesLTV.Checked = me.sc_temp.pdfConfig.Type == Org.Melrotor.MisaTo.API_Firma.PdfConfig.PAdESType.PAdES_LTV ? true : false;
            me.checkPadesBes.Checked = me.sc_temp.pdfConfig.Type == Org.Melrotor.MisaTo.API_Firma.PdfConfig.PAdESType.None ? false : true;
            me.cb_pdfTST.Checked = me.fc_temp.usePDF_TS_ByDefault;
            me.cb_facturae.Checked = me.fc_temp.useFacturaE_Sign_XML;
        }

        /// <summary>
        /// Same mapping as initPrefFirma but from the defaults; the working configs themselves are
        /// not changed here.
        /// </summary>
        internal void resetPrefFirma()
        {
            this.defNativ.Checked = this.fc_default.usePDF_Sign_ByDefault;
            this.usarServ.Checked = this.sc_default.timeStampConfig.useTS;
            this.cancNoRevocBox.Checked = this.sc_default.certConfig.cancelIfNoRevocation;
            this.cancNoStamp.Checked = this.sc_default.timeStampConfig.cancelIfBadTimeStamp;
            this.checkPadesLTV.Enabled = this.sc_default.pdfConfig.Type == Org.Melrotor.MisaTo.API_Firma.PdfConfig.PAdESType.None ? false : true;
            this.checkPadesLTV.Checked = this.sc_default.pdfConfig.Type == Org.Melrotor.MisaTo.API_Firma.PdfConfig.PAdESType.PAdES_LTV ? true : false;
            this.checkPadesBes.Checked = this.sc_default.pdfConfig.Type == Org.Melrotor.MisaTo.API_Firma.PdfConfig.PAdESType.None ? false : true;
            this.cb_pdfTST.Checked = this.fc_default.usePDF_TS_ByDefault;
            this.cb_facturae.Checked = this.fc_default.useFacturaE_Sign_XML;
        }
        #endregion

        #region panelFirmaPolicies

        /// <summary>
        /// Loads commitment and policy settings, enabling each panel only when its insert checkbox
        /// is ticked, and attaches localized tooltips to the six commitment icons.
        /// </summary>
        internal static void initPolicFirma(Object myRef )
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;
            //1 Commitments
            me.cb_insertCommit.Checked = me.sc_temp.policyConfig.enableCommitment;
            // Panel enablement follows the checkbox value just loaded, so a disabled commitment
            // leaves the radios visible but not editable.
            me.panelCommits.Enabled = me.cb_insertCommit.Checked;
            me.setUpCheckedCommit(me.sc_temp.policyConfig.signerCommit);

            //2 Policies
            me.tb_policyId.Text = me.sc_temp.policyConfig.policyData.policyId;
            // The hash algorithm enum is used directly as the combo index, so its numeric values
            // must match the order of the combo items.
            me.comboHashAlg.SelectedIndex = (int)me.sc_temp.policyConfig.policyData.policyHashAlg;
            me.tb_policyHValue.Text = me.sc_temp.policyConfig.policyData.policyHashValue;
            me.tb_policyURI.Text = me.sc_temp.policyConfig.policyData.policyUri;
            me.cb_insertPolicy.Checked = me.sc_temp.policyConfig.enablePolicy;
            me.panelPolicies.Enabled = me.cb_insertPolicy.Checked;

            //Info Commits
            String toolTipStr = Lang.getString("The signer recognizes to have created, approved, and sent the message.");
            me.toolTipOrigin.SetToolTip(me.pB_origin, toolTipStr);
            toolTipStr = Lang.getString("The signer recognizes to have received the content of the message.");
            me.toolTipReceipt.SetToolTip(me.pB_receipt, toolTipStr);
            toolTipStr = Lang.getString("The TSP providing that indication has delivered a message in a local store accessible to the recipient of the message.");
            me.toolTipDelivery.SetToolTip(me.pB_delivery, toolTipStr);
            toolTipStr = Lang.getString("The entity providing that indication has sent the message (but not necessarily created it).");
            me.toolTipSender.SetToolTip(me.pB_sender, toolTipStr);
            toolTipStr = Lang.getString("The signer has approved the content of the message.");
            me.toolTipApproval.SetToolTip(me.pB_approval, toolTipStr);
            toolTipStr = Lang.getString("The signer has created the message (but not necessarily approved, nor sent it).");
            me.toolTipCreation.SetToolTip(me.pB_creation, toolTipStr);
        }

         /// <summary>
         /// Clears all six commitment radios first, then checks the one matching signerCommit; a
         /// value outside the six cases leaves none checked.
         /// </summary>
         private void setUpCheckedCommit( SignerCommitments signerCommit )
        {
        
            this.rb_origin.Checked = false;
            this.rb_receipt.Checked = false;
            this.rb_delivery.Checked = false;
            this.rb_sender.Checked = false;
            this.rb_creation.Checked = false;      
            this.rb_approval.Checked = false;
         
            // Each case checks one radio; braces around the case bodies only scope them and do not
            // change the flow.
            switch (signerCommit) 
            {

                case SignerCommitments.proofOfOrigin :
                {
                this.rb_origin.Checked = true;
                break;
                }

                case SignerCommitments.proofOfReceipt :
                {
                this.rb_receipt.Checked = true;
                break;
                }
                
                case SignerCommitments.proofOfDelivery :
                {
                this.rb_delivery.Checked = true;
                break;
                }

                case SignerCommitments.proofOfSender :
                {
                this.rb_sender.Checked = true;
                break;
                }                        

                case SignerCommitments.proofOfApproval :
                {
                this.rb_approval.Checked = true;
                break;
                }

                case SignerCommitments.proofOfCreation :
                {
                this.rb_creation.Checked = true;
                break;
                }
            }
        }

        /// <summary>
        /// Writes each default into sc_temp before showing it, so the working policy config and the
        /// controls end up equal.
        /// </summary>
        internal void resetPolicFirma()
        {
            //1 Commitments
            this.sc_temp.policyConfig.enableCommitment = this.sc_default.policyConfig.enableCommitment;
            this.cb_insertCommit.Checked = this.sc_default.policyConfig.enableCommitment;
            this.panelCommits.Enabled = this.cb_insertCommit.Checked;
            this.sc_temp.policyConfig.signerCommit = this.sc_default.policyConfig.signerCommit;
            this.setUpCheckedCommit(this.sc_temp.policyConfig.signerCommit);

            //2 Policies
            this.sc_temp.policyConfig.enablePolicy = this.sc_default.policyConfig.enablePolicy;
            this.cb_insertPolicy.Checked = this.sc_default.policyConfig.enablePolicy;
            this.panelPolicies.Enabled = this.cb_insertPolicy.Checked;
            
            this.sc_temp.policyConfig.policyData.policyId = this.sc_default.policyConfig.policyData.policyId;
            this.tb_policyId.Text = this.sc_default.policyConfig.policyData.policyId;
            this.sc_temp.policyConfig.policyData.policyHashAlg = this.sc_default.policyConfig.policyData.policyHashAlg;
            this.comboHashAlg.SelectedIndex = (int)this.sc_default.policyConfig.policyData.policyHashAlg;
            this.sc_temp.policyConfig.policyData.policyHashValue = this.sc_default.policyConfig.policyData.policyHashValue;
            this.tb_policyHValue.Text = this.sc_default.policyConfig.policyData.policyHashValue;
            this.sc_temp.policyConfig.policyData.policyUri = this.sc_default.policyConfig.policyData.policyUri;
            this.tb_policyURI.Text = this.sc_default.policyConfig.policyData.policyUri;
        }
        #endregion

        #region panelAdvFirma
        /// <summary>
        /// Selects the hash radio first because setCheckedFilterAdobe reads sha1rb.Checked to
        /// decide whether the PKCS#7 SHA-1 option applies.
        /// </summary>
        internal static void initAdvFirma(Object myRef )
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;
        
            me.setAlgTypeRadioButtons(me.sc_temp.signAlgorithm);
            me.setCheckedFilterAdobe();
            me.setCheckedMixedAdobe();
            me.cb_xsigExtension.Checked = me.sc_temp.genericConfig.useXsig_FacturaE;
        }

        /// <summary>
        /// Copies the four advanced defaults into sc_temp first, since the helper methods that
        /// follow read from sc_temp rather than from sc_default.
        /// </summary>
        internal void resetAdvFirma()
        {
            this.sc_temp.signAlgorithm = this.sc_default.signAlgorithm;
            this.sc_temp.pdfConfig.pkcs7sha1 = this.sc_default.pdfConfig.pkcs7sha1;
            this.sc_temp.pdfConfig.attachDigestOnDetached = this.sc_default.pdfConfig.attachDigestOnDetached;
            this.sc_temp.genericConfig.useXsig_FacturaE = this.sc_default.genericConfig.useXsig_FacturaE;
            this.cb_xsigExtension.Checked = this.sc_temp.genericConfig.useXsig_FacturaE; 
            this.setAlgTypeRadioButtons(this.sc_temp.signAlgorithm);
            this.setCheckedFilterAdobe();
            this.setCheckedMixedAdobe();
        }

        /// <summary>
        /// Matches the exact strings SHA1, SHA256, SHA384 and SHA512; any other value, including
        /// different casing or null, selects SHA-1.
        /// </summary>
        internal void setAlgTypeRadioButtons(string alg)
        {
            switch (alg)
            {
                case "SHA1":
                    this.sha1rb.Checked = true;
                    break;
                case "SHA256":
                    this.sha256rb.Checked = true;
                    break;
                case "SHA384":
                    this.sha384rb.Checked = true;
                    break;
                case "SHA512":
                    this.sha512rb.Checked = true;
                    break;
                default:
                    this.sha1rb.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The PKCS#7 SHA-1 option is offered only with SHA-1: with SHA256 selected the box is
        /// disabled and unchecked even if pdfConfig.pkcs7sha1 is true.
        /// </summary>
        internal void setCheckedFilterAdobe()
        {
            this.cb_pkcs7sha1.Enabled = this.sha1rb.Checked;
            this.cb_pkcs7sha1.Checked = (this.sc_temp.pdfConfig.pkcs7sha1 && this.cb_pkcs7sha1.Enabled);
        }

        /// <summary>
        /// Mirrors attachDigestOnDetached into its checkbox with no dependency on the chosen
        /// algorithm.
        /// </summary>
        internal void setCheckedMixedAdobe()
        {
            this.cb_compatPDFMixedFilter.Checked = this.sc_temp.pdfConfig.attachDigestOnDetached;
        }

        #endregion

        #region panelServSello

        /// <summary>
        /// Runs the timestamp migration first when the migrateTSA setting asks for it, then
        /// replaces TsaByName with the list from fc_temp.TSAServers and rebuilds the combo.
        /// </summary>
        internal static void initServSello(Object myRef)
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;

            if (Properties.Settings.Default.migrateTSA)
            {
                Principal.MigrateTimeStamp();
            }

            me.TsaServers = me.fc_temp.TSAServers;
            // The dictionary returned here is the one resetServSello later clears and refills.
            me.TsaByName = me.TsaServers.getListaServidores();
            me.FillComboTSA();
        }

        /// <summary>
        /// After confirmation, replaces every server entry with the system TSAs only; Cancel
        /// returns before anything changes.
        /// </summary>
        internal void resetServSello()
        {
            DialogResult dr = System.Windows.Forms.MessageBox.Show(Lang.getString("This option erases all the timestamps servers introduced by the user, remaining only the TSA included by default in MisaTo. Do you want to continue?"), Lang.getString("Warning"), MessageBoxButtons.OKCancel);
            if (dr.Equals(DialogResult.Cancel))
            {
                return;
            }
            // Cleared before refilling because Dictionary.Add throws on a name that is already
            // present.
            this.TsaByName.Clear();

            SystemTSA.initSystemTSA();
            // Adds each system TSA under its Nombre; two system entries with the same name would
            // make Add throw.
            foreach (TSAServerData tsaData in SystemTSA.listaSystemTSA)
            {
                this.TsaByName.Add(tsaData.Nombre, tsaData);
            }
           
            this.FillComboTSA();
            valoresTSA = "";
        }

        /// <summary>
        /// Rebuilds the server combo in name order and selects one entry: the first whose uniq
        /// matches the active server, else the system default name, else the first sorted name.
        /// </summary>
        private void FillComboTSA()
        {
            int cnt = 0;
            // Resets the combo and the URL, user and password fields first so that a system TSA,
            // which only sets the URL text, does not keep another server's credentials.
            cb_listaServidores.Items.Clear();
            sURL.Text="";
            sUser.Text="";
            sPass.Text="";

            List<string> litsaNombre = new List<string>();
            foreach (KeyValuePair<string, TSAServerData> keypair in this.TsaByName)
            {
                litsaNombre.Add(keypair.Key);
            }
            // Sorting makes each combo index equal to the position in litsaNombre, which is what
            // lets IndexOf and cnt select items. Example: names C, A, B with C active give items
            // A, B, C, and C is selected at index 2.
            litsaNombre.Sort();

            TSAServerData tsa;
            bool found = false;
            foreach (String item in litsaNombre)
            {
                tsa = TsaByName[item];
                cb_listaServidores.Items.Add(item);
                // The found flag keeps only the first match: if two entries share the active uniq,
                // the earlier name in sort order is shown.
                if (tsa.uniq == TsaServers.TsaActive.uniq && !found)
                {
                    found = true;
                    FillTSAValue(tsa);
                    cb_listaServidores.SelectedIndex = cnt;
                }
                ++cnt;
            }
            if (!found)
            {
                // buscar el por defecto
                String tsaDefName = SystemTSA.getDefaultTSAName();
                // The default name is used as a key in TsaByName, so it must be present there or
                // the lookup throws KeyNotFoundException.
                if(!Utils.isEmpty(tsaDefName))
                {
                    // rellenar el TSA por defecto
                    FillTSAValue(TsaByName[tsaDefName]);
                    cb_listaServidores.SelectedIndex = litsaNombre.IndexOf(tsaDefName);
                    return;
                }
                else
                {
                    // utilizar el primero de la lista
                    String tsaName = litsaNombre[0];
                    // This branch needs at least one server; with an empty list, litsaNombre[0]
                    // throws ArgumentOutOfRangeException.
                    FillTSAValue(TsaByName[tsaName]);
                    cb_listaServidores.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// User-added servers show their URL, credentials and authentication flag; system servers
        /// show only a fixed localized description in place of the URL.
        /// </summary>
        private void FillTSAValue(TSAServerData tsa)
        {
            if (!tsa.DeSistema)
            {
                this.sURL.Text = tsa.Url;
                this.sUser.Text = tsa.Usuario;
                this.sPass.Text = tsa.Password;
                this.checkAuth.Checked = tsa.Autenticado;
            }
            else
            {
                // checkAuth is not changed on this path, so it keeps whatever state it already
                // had.
                this.sURL.Text = Lang.getString("Timestamp service of a trusted Timestamp Authority (TSA) provided for MisaTo");
            }
            
        }
        #endregion
        #region panelTextPdf

        /// <summary>
        /// Shows the working reason, location and PDF password in their text boxes.
        /// </summary>
        internal static void initTextPdf(Object myRef)
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;

            me.mPDF.Text = me.sc_temp.pdfConfig.reason;
            me.lPDF.Text = me.sc_temp.pdfConfig.location;
            me.passPDFBox.Text = me.sc_temp.pdfConfig.pass4PDF;
        }

        /// <summary>
        /// Each default is written to sc_temp first and the box is then filled from sc_temp, so
        /// control and config hold the same string.
        /// </summary>
        internal void resetTextPdf()
        {
            this.sc_temp.pdfConfig.reason = this.sc_default.pdfConfig.reason;
            this.mPDF.Text = this.sc_temp.pdfConfig.reason; 
            this.sc_temp.pdfConfig.location = this.sc_default.pdfConfig.location;
            this.lPDF.Text = this.sc_temp.pdfConfig.location;
            this.sc_temp.pdfConfig.pass4PDF = this.sc_default.pdfConfig.pass4PDF;
            this.passPDFBox.Text = this.sc_temp.pdfConfig.pass4PDF;
        }
        #endregion

        #region panelWidgPdf

        /// <summary>
        /// Loads the visible signature settings; the layout panel is enabled only when showing the
        /// signature stamp is checked.
        /// </summary>
        internal static void initWidgPdf(Object myRef)
        {
            ConfiguratorPanels me = (ConfiguratorPanels)myRef;
            me.showSign.Checked = me.sc_temp.pdfConfig.showStampSign;
            me.panelPDF.Enabled = me.showSign.Checked;
            me.ImagePathBox.Text = me.sc_temp.pdfConfig.imagePath;
            me.onlyImgCheckBox.Checked = me.sc_temp.pdfConfig.onlyImage;
            me.cb_forceValidPDFA.Checked = me.sc_temp.pdfConfig.forceValidPDFA;
            me.cb_pdfTick.Checked = me.sc_temp.pdfConfig.validityCheck;
            // Position and Page enums are used directly as combo indexes, so their values must
            // line up with the translated item order.
            me.positionsOp.SelectedIndex = (int)me.sc_temp.pdfConfig.Position;
            me.pagePosBox.SelectedIndex = (int)me.sc_temp.pdfConfig.Page;
            me.pageBox.Text = me.sc_temp.pdfConfig.pageSpecific.ToString();
            // These two updates are called only after the position, page and page-number controls
            // hold the loaded values.
            me.update_advPDFButton();
            me.update_advPagePos();
            me.fieldPDF_tb.Text = me.sc_temp.pdfConfig.namefield;
            me.cb_excludeDateTimePDF.Checked = me.sc_temp.pdfConfig.excludeDateTime;
        }
        #endregion
    }
}
