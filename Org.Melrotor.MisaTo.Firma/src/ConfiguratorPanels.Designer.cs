using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using System.Security.Cryptography.X509Certificates;

using System.Resources;

namespace Org.Melrotor.MisaTo.Firma
{
    public partial class ConfiguratorPanels : System.Windows.Forms.Form
    {
        
#region Designed Code
        /// <summary>
        /// Minimum and maximum size match and auto-scaling is off, so the layout never changes
        /// size.
        /// </summary>
        private void InitializeComponent() 
        {
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Org.Melrotor.MisaTo.Firma.ConfiguratorPanels));
		this.tabContainer = new System.Windows.Forms.TabControl();
		this.selCert = new System.Windows.Forms.TabPage();
		this.label24 = new System.Windows.Forms.Label();
		this.pictureBox3 = new System.Windows.Forms.PictureBox();
		this.restabBut = new System.Windows.Forms.Button();
		this.confCert = new System.Windows.Forms.Button();
		this.verCerti = new System.Windows.Forms.Button();
		this.nameCert = new System.Windows.Forms.TextBox();
		this.label7 = new System.Windows.Forms.Label();
		this.formFirma = new System.Windows.Forms.TabPage();
		this.panel6 = new System.Windows.Forms.Panel();
		this.radioButton5 = new System.Windows.Forms.RadioButton();
		this.radioButton4 = new System.Windows.Forms.RadioButton();
		this.radioButton6 = new System.Windows.Forms.RadioButton();
		this.label27 = new System.Windows.Forms.Label();
		this.panel5 = new System.Windows.Forms.Panel();
		this.radioButton1 = new System.Windows.Forms.RadioButton();
		this.radioButton2 = new System.Windows.Forms.RadioButton();
		this.radioButton3 = new System.Windows.Forms.RadioButton();
		this.label26 = new System.Windows.Forms.Label();
		this.label25 = new System.Windows.Forms.Label();
		this.resetSigOpt = new System.Windows.Forms.Button();
		this.label19 = new System.Windows.Forms.Label();
		this.panel3 = new System.Windows.Forms.Panel();
		this.onlyReferencesSigRadio = new System.Windows.Forms.RadioButton();
		this.extendedSignRadio = new System.Windows.Forms.RadioButton();
		this.basicSignRadio = new System.Windows.Forms.RadioButton();
		this.pictureBox9 = new System.Windows.Forms.PictureBox();
		this.servSello = new System.Windows.Forms.TabPage();
		this.label35 = new System.Windows.Forms.Label();
		this.button2 = new System.Windows.Forms.Button();
		this.label18 = new System.Windows.Forms.Label();
		this.cb_listaServidores = new System.Windows.Forms.ComboBox();
		this.resetDefTS = new System.Windows.Forms.Button();
		this.panel1 = new System.Windows.Forms.Panel();
		this.checkAuth = new System.Windows.Forms.CheckBox();
		this.sUser = new System.Windows.Forms.TextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.sPass = new System.Windows.Forms.TextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.sURLOld = new System.Windows.Forms.TextBox();
		this.panel4 = new System.Windows.Forms.Panel();
		this.sURL = new System.Windows.Forms.Label();
		this.labeltsinfo = new System.Windows.Forms.Label();
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		this.dirOut = new System.Windows.Forms.TabPage();
		this.label23 = new System.Windows.Forms.Label();
		this.seeCarpet = new System.Windows.Forms.Button();
		this.restabCarp = new System.Windows.Forms.Button();
		this.textCarp = new System.Windows.Forms.TextBox();
		this.label8 = new System.Windows.Forms.Label();
		this.confCarp = new System.Windows.Forms.Button();
		this.pictureBox4 = new System.Windows.Forms.PictureBox();
		this.textPdf = new System.Windows.Forms.TabPage();
		this.label32 = new System.Windows.Forms.Label();
		this.label31 = new System.Windows.Forms.Label();
		this.passPDFBox = new System.Windows.Forms.TextBox();
		this.label17 = new System.Windows.Forms.Label();
		this.resetDefPDF = new System.Windows.Forms.Button();
		this.label5 = new System.Windows.Forms.Label();
		this.lPDF = new System.Windows.Forms.TextBox();
		this.label4 = new System.Windows.Forms.Label();
		this.mPDF = new System.Windows.Forms.TextBox();
		this.pictureBox2 = new System.Windows.Forms.PictureBox();
		this.widgPdf = new System.Windows.Forms.TabPage();
		this.resetDefApp = new System.Windows.Forms.Button();
		this.label34 = new System.Windows.Forms.Label();
		this.label33 = new System.Windows.Forms.Label();
		this.panelPDF = new System.Windows.Forms.Panel();
		this.cb_excludeDateTimePDF = new System.Windows.Forms.CheckBox();
		this.label52 = new System.Windows.Forms.Label();
		this.fieldPDF_tb = new System.Windows.Forms.TextBox();
		this.label51 = new System.Windows.Forms.Label();
		this.onlyImgCheckBox = new System.Windows.Forms.CheckBox();
		this.pdfRemoveImageButton = new System.Windows.Forms.Button();
		this.label12 = new System.Windows.Forms.Label();
		this.pdfimageButton = new System.Windows.Forms.Button();
		this.positionsOp = new System.Windows.Forms.ComboBox();
		this.label22 = new System.Windows.Forms.Label();
		this.label13 = new System.Windows.Forms.Label();
		this.ImagePathBox = new System.Windows.Forms.TextBox();
		this.pagePosBox = new System.Windows.Forms.ComboBox();
		this.advPDFButton = new System.Windows.Forms.Button();
		this.pageBox = new System.Windows.Forms.TextBox();
		this.showSign = new System.Windows.Forms.CheckBox();
		this.pictureBox6 = new System.Windows.Forms.PictureBox();
		this.modeOut = new System.Windows.Forms.TabPage();
		this.label16 = new System.Windows.Forms.Label();
		this.resetDefOutMode = new System.Windows.Forms.Button();
		this.panel2 = new System.Windows.Forms.Panel();
		this.textExpression = new System.Windows.Forms.TextBox();
		this.radioModeDefault = new System.Windows.Forms.RadioButton();
		this.radioModeCustom = new System.Windows.Forms.RadioButton();
		this.radioModeCustody = new System.Windows.Forms.RadioButton();
		this.radioModeAuthen = new System.Windows.Forms.RadioButton();
		this.radioModeSimple = new System.Windows.Forms.RadioButton();
		this.pictureBox8 = new System.Windows.Forms.PictureBox();
		this.regAdv = new System.Windows.Forms.TabPage();
		this.label15 = new System.Windows.Forms.Label();
		this.enableLogSig = new System.Windows.Forms.CheckBox();
		this.resetDefSigLog = new System.Windows.Forms.Button();
		this.rutaLogFirma = new System.Windows.Forms.TextBox();
		this.label14 = new System.Windows.Forms.Label();
		this.pictureBox7 = new System.Windows.Forms.PictureBox();
		this.otherAdv = new System.Windows.Forms.TabPage();
		this.label9 = new System.Windows.Forms.Label();
		this.label11 = new System.Windows.Forms.Label();
		this.restabAdvanced = new System.Windows.Forms.Button();
		this.label10 = new System.Windows.Forms.Label();
		this.csizeConf = new System.Windows.Forms.TextBox();
		this.label6 = new System.Windows.Forms.Label();
		this.pictureBox5 = new System.Windows.Forms.PictureBox();
		this.prefFirma = new System.Windows.Forms.TabPage();
		this.label56 = new System.Windows.Forms.Label();
		this.label55 = new System.Windows.Forms.Label();
		this.checkPadesLTV = new System.Windows.Forms.CheckBox();
		this.cb_facturae = new System.Windows.Forms.CheckBox();
		this.label44 = new System.Windows.Forms.Label();
		this.label43 = new System.Windows.Forms.Label();
		this.cb_pdfTST = new System.Windows.Forms.CheckBox();
		this.label1 = new System.Windows.Forms.Label();
		this.checkPadesBes = new System.Windows.Forms.CheckBox();
		this.label30 = new System.Windows.Forms.Label();
		this.button1 = new System.Windows.Forms.Button();
		this.defNativ = new System.Windows.Forms.CheckBox();
		this.usarServ = new System.Windows.Forms.CheckBox();
		this.cancNoRevocBox = new System.Windows.Forms.CheckBox();
		this.cancNoStamp = new System.Windows.Forms.CheckBox();
		this.pictureBox10 = new System.Windows.Forms.PictureBox();
		this.resCert = new System.Windows.Forms.TabPage();
		this.label40 = new System.Windows.Forms.Label();
		this.label39 = new System.Windows.Forms.Label();
		this.checkStart = new System.Windows.Forms.CheckBox();
		this.label29 = new System.Windows.Forms.Label();
		this.label28 = new System.Windows.Forms.Label();
		this.button3 = new System.Windows.Forms.Button();
		this.cancExpiredCertBox = new System.Windows.Forms.CheckBox();
		this.cancRevCertBox = new System.Windows.Forms.CheckBox();
		this.useOnlySignPurposeBox = new System.Windows.Forms.CheckBox();
		this.label21 = new System.Windows.Forms.Label();
		this.timeCacheBox = new System.Windows.Forms.TextBox();
		this.label20 = new System.Windows.Forms.Label();
		this.activChecks = new System.Windows.Forms.CheckBox();
		this.pictureBox11 = new System.Windows.Forms.PictureBox();
		this.advFirma = new System.Windows.Forms.TabPage();
		this.label42 = new System.Windows.Forms.Label();
		this.cb_compatPDFMixedFilter = new System.Windows.Forms.CheckBox();
		this.label41 = new System.Windows.Forms.Label();
		this.cb_pkcs7sha1 = new System.Windows.Forms.CheckBox();
		this.button4 = new System.Windows.Forms.Button();
		this.label36 = new System.Windows.Forms.Label();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.label38 = new System.Windows.Forms.Label();
		this.panel7 = new System.Windows.Forms.Panel();
		this.sha512rb = new System.Windows.Forms.RadioButton();
		this.sha384rb = new System.Windows.Forms.RadioButton();
		this.sha256rb = new System.Windows.Forms.RadioButton();
		this.sha1rb = new System.Windows.Forms.RadioButton();
		this.label37 = new System.Windows.Forms.Label();
		this.pictureBox12 = new System.Windows.Forms.PictureBox();
		this.policFirma = new System.Windows.Forms.TabPage();
		this.button5 = new System.Windows.Forms.Button();
		this.cb_insertPolicy = new System.Windows.Forms.CheckBox();
		this.label46 = new System.Windows.Forms.Label();
		this.cb_insertCommit = new System.Windows.Forms.CheckBox();
		this.panelCommits = new System.Windows.Forms.Panel();
		this.rb_creation = new System.Windows.Forms.RadioButton();
		this.rb_approval = new System.Windows.Forms.RadioButton();
		this.rb_sender = new System.Windows.Forms.RadioButton();
		this.rb_delivery = new System.Windows.Forms.RadioButton();
		this.rb_receipt = new System.Windows.Forms.RadioButton();
		this.rb_origin = new System.Windows.Forms.RadioButton();
		this.pB_creation = new System.Windows.Forms.PictureBox();
		this.pB_approval = new System.Windows.Forms.PictureBox();
		this.pB_sender = new System.Windows.Forms.PictureBox();
		this.pB_delivery = new System.Windows.Forms.PictureBox();
		this.pB_receipt = new System.Windows.Forms.PictureBox();
		this.pB_origin = new System.Windows.Forms.PictureBox();
		this.label45 = new System.Windows.Forms.Label();
		this.panelPolicies = new System.Windows.Forms.Panel();
		this.comboHashAlg = new System.Windows.Forms.ComboBox();
		this.tb_policyId = new System.Windows.Forms.TextBox();
		this.label47 = new System.Windows.Forms.Label();
		this.label50 = new System.Windows.Forms.Label();
		this.label48 = new System.Windows.Forms.Label();
		this.tb_policyHValue = new System.Windows.Forms.TextBox();
		this.tb_policyURI = new System.Windows.Forms.TextBox();
		this.label49 = new System.Windows.Forms.Label();
		this.pictureBox13 = new System.Windows.Forms.PictureBox();
		this.advPdf = new System.Windows.Forms.TabPage();
		this.cb_cancelSpecialPDF = new System.Windows.Forms.CheckBox();
		this.resetAdvPDFbutton = new System.Windows.Forms.Button();
		this.label54 = new System.Windows.Forms.Label();
		this.label53 = new System.Windows.Forms.Label();
		this.cb_forceValidPDFA = new System.Windows.Forms.CheckBox();
		this.cb_pdfTick = new System.Windows.Forms.CheckBox();
		this.pictureBox14 = new System.Windows.Forms.PictureBox();
		this.aceptaBut = new System.Windows.Forms.Button();
		this.cancelBut = new System.Windows.Forms.Button();
		this.applyBut = new System.Windows.Forms.Button();
		this.toolTipOrigin = new System.Windows.Forms.ToolTip(this.components);
		this.toolTipReceipt = new System.Windows.Forms.ToolTip(this.components);
		this.toolTipDelivery = new System.Windows.Forms.ToolTip(this.components);
		this.toolTipSender = new System.Windows.Forms.ToolTip(this.components);
		this.toolTipApproval = new System.Windows.Forms.ToolTip(this.components);
		this.toolTipCreation = new System.Windows.Forms.ToolTip(this.components);
		this.cb_xsigExtension = new System.Windows.Forms.CheckBox();
		this.tabContainer.SuspendLayout();
		this.selCert.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
		this.formFirma.SuspendLayout();
		this.panel6.SuspendLayout();
		this.panel5.SuspendLayout();
		this.panel3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
		this.servSello.SuspendLayout();
		this.panel1.SuspendLayout();
		this.panel4.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		this.dirOut.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
		this.textPdf.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
		this.widgPdf.SuspendLayout();
		this.panelPDF.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
		this.modeOut.SuspendLayout();
		this.panel2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
		this.regAdv.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
		this.otherAdv.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
		this.prefFirma.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
		this.resCert.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
		this.advFirma.SuspendLayout();
		this.groupBox1.SuspendLayout();
		this.panel7.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
		this.policFirma.SuspendLayout();
		this.panelCommits.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pB_creation)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pB_approval)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pB_sender)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pB_delivery)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pB_receipt)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pB_origin)).BeginInit();
		this.panelPolicies.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
		this.advPdf.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
		this.SuspendLayout();
		// 
		// tabContainer
		// 
		this.tabContainer.Controls.Add(this.selCert);
		this.tabContainer.Controls.Add(this.formFirma);
		this.tabContainer.Controls.Add(this.servSello);
		this.tabContainer.Controls.Add(this.dirOut);
		this.tabContainer.Controls.Add(this.textPdf);
		this.tabContainer.Controls.Add(this.widgPdf);
		this.tabContainer.Controls.Add(this.modeOut);
		this.tabContainer.Controls.Add(this.regAdv);
		this.tabContainer.Controls.Add(this.otherAdv);
		this.tabContainer.Controls.Add(this.prefFirma);
		this.tabContainer.Controls.Add(this.resCert);
		this.tabContainer.Controls.Add(this.advFirma);
		this.tabContainer.Controls.Add(this.policFirma);
		this.tabContainer.Controls.Add(this.advPdf);
		this.tabContainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(1)));
		this.tabContainer.Location = new System.Drawing.Point(0, 1);
		this.tabContainer.Name = "tabContainer";
		this.tabContainer.SelectedIndex = 0;
		this.tabContainer.Size = new System.Drawing.Size(508, 410);
		this.tabContainer.TabIndex = 0;
		// 
		// selCert
		// 
		this.selCert.BackColor = System.Drawing.Color.Transparent;
		this.selCert.Controls.Add(this.label24);
		this.selCert.Controls.Add(this.pictureBox3);
		this.selCert.Controls.Add(this.restabBut);
		this.selCert.Controls.Add(this.confCert);
		this.selCert.Controls.Add(this.verCerti);
		this.selCert.Controls.Add(this.nameCert);
		this.selCert.Controls.Add(this.label7);
		this.selCert.Location = new System.Drawing.Point(4, 24);
		this.selCert.Name = "selCert";
		this.selCert.Padding = new System.Windows.Forms.Padding(3);
		this.selCert.Size = new System.Drawing.Size(500, 382);
		this.selCert.TabIndex = 0;
		this.selCert.Text = "Certificate Options";
		this.selCert.ToolTipText = "Default Certificate Configuration and other options";
		this.selCert.UseVisualStyleBackColor = true;
		// 
		// label24
		// 
		this.label24.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label24.Location = new System.Drawing.Point(17, 24);
		this.label24.Name = "label24";
		this.label24.Size = new System.Drawing.Size(359, 45);
		this.label24.TabIndex = 8;
		this.label24.Text = "You can select a default certificate to perform digital signatures. \r\nThis certif" +
			"icate appears at the start of MisaTo - Sign option as \r\nthe selected one.";
		// 
		// pictureBox3
		// 
		this.pictureBox3.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.configurar_certificado;
		this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox3.Location = new System.Drawing.Point(395, 8);
		this.pictureBox3.Name = "pictureBox3";
		this.pictureBox3.Size = new System.Drawing.Size(100, 179);
		this.pictureBox3.TabIndex = 7;
		this.pictureBox3.TabStop = false;
		// 
		// restabBut
		// 
		this.restabBut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.restabBut.Location = new System.Drawing.Point(283, 342);
		this.restabBut.Name = "restabBut";
		this.restabBut.Size = new System.Drawing.Size(210, 32);
		this.restabBut.TabIndex = 6;
		this.restabBut.Text = "reset default options";
		this.restabBut.UseVisualStyleBackColor = true;
		this.restabBut.Click += new System.EventHandler(this.resetCertConf_Click);
		// 
		// confCert
		// 
		this.confCert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.confCert.Location = new System.Drawing.Point(11, 84);
		this.confCert.Name = "confCert";
		this.confCert.Size = new System.Drawing.Size(368, 32);
		this.confCert.TabIndex = 5;
		this.confCert.Text = "configure default certificate";
		this.confCert.UseVisualStyleBackColor = true;
		this.confCert.Click += new System.EventHandler(this.confCert_Click);
		// 
		// verCerti
		// 
		this.verCerti.Enabled = false;
		this.verCerti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.verCerti.Location = new System.Drawing.Point(11, 197);
		this.verCerti.Name = "verCerti";
		this.verCerti.Size = new System.Drawing.Size(197, 32);
		this.verCerti.TabIndex = 4;
		this.verCerti.Text = "view configured certificate";
		this.verCerti.UseVisualStyleBackColor = true;
		this.verCerti.Click += new System.EventHandler(this.verCerti_Click);
		// 
		// nameCert
		// 
		this.nameCert.Location = new System.Drawing.Point(11, 166);
		this.nameCert.Name = "nameCert";
		this.nameCert.ReadOnly = true;
		this.nameCert.Size = new System.Drawing.Size(368, 21);
		this.nameCert.TabIndex = 3;
		this.nameCert.GotFocus += new System.EventHandler(this.nameCert_GotFocus);
		// 
		// label7
		// 
		this.label7.AutoSize = true;
		this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label7.Location = new System.Drawing.Point(8, 144);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(237, 15);
		this.label7.TabIndex = 0;
		this.label7.Text = "Details of the currently selected certificate :";
		// 
		// formFirma
		// 
		this.formFirma.Controls.Add(this.panel6);
		this.formFirma.Controls.Add(this.label27);
		this.formFirma.Controls.Add(this.panel5);
		this.formFirma.Controls.Add(this.label26);
		this.formFirma.Controls.Add(this.label25);
		this.formFirma.Controls.Add(this.resetSigOpt);
		this.formFirma.Controls.Add(this.label19);
		this.formFirma.Controls.Add(this.panel3);
		this.formFirma.Controls.Add(this.pictureBox9);
		this.formFirma.Location = new System.Drawing.Point(4, 24);
		this.formFirma.Name = "formFirma";
		this.formFirma.Size = new System.Drawing.Size(500, 382);
		this.formFirma.TabIndex = 8;
		this.formFirma.Text = "Signature Options";
		this.formFirma.ToolTipText = "Signature Options";
		this.formFirma.UseVisualStyleBackColor = true;
		// 
		// panel6
		// 
		this.panel6.Controls.Add(this.radioButton5);
		this.panel6.Controls.Add(this.radioButton4);
		this.panel6.Controls.Add(this.radioButton6);
		this.panel6.Location = new System.Drawing.Point(3, 256);
		this.panel6.Name = "panel6";
		this.panel6.Size = new System.Drawing.Size(390, 41);
		this.panel6.TabIndex = 25;
		this.panel6.Visible = false;
		// 
		// radioButton5
		// 
		this.radioButton5.AutoSize = true;
		this.radioButton5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioButton5.Location = new System.Drawing.Point(4, 28);
		this.radioButton5.Name = "radioButton5";
		this.radioButton5.Size = new System.Drawing.Size(360, 19);
		this.radioButton5.TabIndex = 4;
		this.radioButton5.TabStop = true;
		this.radioButton5.Text = "XML Signature with certificate and revocation refs. (XAdES-C)";
		this.radioButton5.UseVisualStyleBackColor = true;
		// 
		// radioButton4
		// 
		this.radioButton4.AutoSize = true;
		this.radioButton4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioButton4.Location = new System.Drawing.Point(4, 52);
		this.radioButton4.Name = "radioButton4";
		this.radioButton4.Size = new System.Drawing.Size(391, 19);
		this.radioButton4.TabIndex = 3;
		this.radioButton4.TabStop = true;
		this.radioButton4.Text = "XML Signatures with certificate and revocation values.( XAdES-XL )";
		this.radioButton4.UseVisualStyleBackColor = true;
		// 
		// radioButton6
		// 
		this.radioButton6.AutoSize = true;
		this.radioButton6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioButton6.Location = new System.Drawing.Point(4, 5);
		this.radioButton6.Name = "radioButton6";
		this.radioButton6.Size = new System.Drawing.Size(208, 19);
		this.radioButton6.TabIndex = 0;
		this.radioButton6.TabStop = true;
		this.radioButton6.Text = "Basic XML Signature. (XMLDsig)";
		this.radioButton6.UseVisualStyleBackColor = true;
		// 
		// label27
		// 
		this.label27.AutoSize = true;
		this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(1)));
		this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
		this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label27.Location = new System.Drawing.Point(135, 238);
		this.label27.Name = "label27";
		this.label27.Size = new System.Drawing.Size(102, 15);
		this.label27.TabIndex = 24;
		this.label27.Text = "XAdES profiles";
		this.label27.Visible = false;
		// 
		// panel5
		// 
		this.panel5.Controls.Add(this.radioButton1);
		this.panel5.Controls.Add(this.radioButton2);
		this.panel5.Controls.Add(this.radioButton3);
		this.panel5.Location = new System.Drawing.Point(3, 189);
		this.panel5.Name = "panel5";
		this.panel5.Size = new System.Drawing.Size(390, 39);
		this.panel5.TabIndex = 23;
		this.panel5.Visible = false;
		// 
		// radioButton1
		// 
		this.radioButton1.AutoSize = true;
		this.radioButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioButton1.Location = new System.Drawing.Point(4, 27);
		this.radioButton1.Name = "radioButton1";
		this.radioButton1.Size = new System.Drawing.Size(373, 19);
		this.radioButton1.TabIndex = 3;
		this.radioButton1.TabStop = true;
		this.radioButton1.Text = "PDF  Signatures with certificate and revocation refs. ( PAdES-C )";
		this.radioButton1.UseVisualStyleBackColor = true;
		// 
		// radioButton2
		// 
		this.radioButton2.AutoSize = true;
		this.radioButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioButton2.Location = new System.Drawing.Point(3, 52);
		this.radioButton2.Name = "radioButton2";
		this.radioButton2.Size = new System.Drawing.Size(392, 19);
		this.radioButton2.TabIndex = 2;
		this.radioButton2.TabStop = true;
		this.radioButton2.Text = "PDF Signatures with certificate and revocation values. ( PAdES-XL )";
		this.radioButton2.UseVisualStyleBackColor = true;
		// 
		// radioButton3
		// 
		this.radioButton3.AutoSize = true;
		this.radioButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioButton3.Location = new System.Drawing.Point(4, 3);
		this.radioButton3.Name = "radioButton3";
		this.radioButton3.Size = new System.Drawing.Size(299, 19);
		this.radioButton3.TabIndex = 0;
		this.radioButton3.TabStop = true;
		this.radioButton3.Text = "Basic PDF Signature. (PAdES-CMS / PAdES-BES)";
		this.radioButton3.UseVisualStyleBackColor = true;
		// 
		// label26
		// 
		this.label26.AutoSize = true;
		this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(1)));
		this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
		this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label26.Location = new System.Drawing.Point(135, 172);
		this.label26.Name = "label26";
		this.label26.Size = new System.Drawing.Size(102, 15);
		this.label26.TabIndex = 22;
		this.label26.Text = "PAdES profiles";
		this.label26.Visible = false;
		// 
		// label25
		// 
		this.label25.AutoSize = true;
		this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(1)));
		this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
		this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label25.Location = new System.Drawing.Point(135, 40);
		this.label25.Name = "label25";
		this.label25.Size = new System.Drawing.Size(102, 15);
		this.label25.TabIndex = 21;
		this.label25.Text = "CAdES profiles";
		this.label25.Visible = false;
		// 
		// resetSigOpt
		// 
		this.resetSigOpt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.resetSigOpt.Location = new System.Drawing.Point(283, 342);
		this.resetSigOpt.Name = "resetSigOpt";
		this.resetSigOpt.Size = new System.Drawing.Size(210, 32);
		this.resetSigOpt.TabIndex = 20;
		this.resetSigOpt.Text = "reset default options";
		this.resetSigOpt.UseVisualStyleBackColor = true;
		this.resetSigOpt.Click += new System.EventHandler(this.resetSigOpt_Click);
		// 
		// label19
		// 
		this.label19.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label19.Location = new System.Drawing.Point(20, 20);
		this.label19.Name = "label19";
		this.label19.Size = new System.Drawing.Size(368, 31);
		this.label19.TabIndex = 19;
		this.label19.Text = "Set up your preferences related to the format of electronic signatures:";
		// 
		// panel3
		// 
		this.panel3.Controls.Add(this.onlyReferencesSigRadio);
		this.panel3.Controls.Add(this.extendedSignRadio);
		this.panel3.Controls.Add(this.basicSignRadio);
		this.panel3.Location = new System.Drawing.Point(8, 56);
		this.panel3.Name = "panel3";
		this.panel3.Size = new System.Drawing.Size(373, 113);
		this.panel3.TabIndex = 16;
		// 
		// onlyReferencesSigRadio
		// 
		this.onlyReferencesSigRadio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.onlyReferencesSigRadio.Location = new System.Drawing.Point(15, 43);
		this.onlyReferencesSigRadio.Name = "onlyReferencesSigRadio";
		this.onlyReferencesSigRadio.Size = new System.Drawing.Size(344, 34);
		this.onlyReferencesSigRadio.TabIndex = 3;
		this.onlyReferencesSigRadio.TabStop = true;
		this.onlyReferencesSigRadio.Text = "Electronic Signatures with certificate and revocation refs. \r\n( Profile -C; e.g." +
			" CAdES-C )";
		this.onlyReferencesSigRadio.UseVisualStyleBackColor = true;
        this.onlyReferencesSigRadio.CheckedChanged += new System.EventHandler(this.onlyReferencesSigRadio_CheckedChanged);
		// 
		// extendedSignRadio
		// 
		this.extendedSignRadio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.extendedSignRadio.Location = new System.Drawing.Point(15, 76);
		this.extendedSignRadio.Name = "extendedSignRadio";
		this.extendedSignRadio.Size = new System.Drawing.Size(374, 34);
		this.extendedSignRadio.TabIndex = 2;
		this.extendedSignRadio.TabStop = true;
		this.extendedSignRadio.Text = "Electronic Signatures with certificate and revocation values.\r\n( Profile -XL; e" +
			".g. CAdES-XL )";
		this.extendedSignRadio.UseVisualStyleBackColor = true;
        this.extendedSignRadio.CheckedChanged += new System.EventHandler(this.extendedSignRadio_CheckedChanged);
		// 
		// basicSignRadio
		// 
		this.basicSignRadio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.basicSignRadio.Location = new System.Drawing.Point(15, 3);
		this.basicSignRadio.Name = "basicSignRadio";
		this.basicSignRadio.Size = new System.Drawing.Size(250, 34);
		this.basicSignRadio.TabIndex = 0;
		this.basicSignRadio.TabStop = true;
		this.basicSignRadio.Text = "Basic Electronic Signatures. \r\n( Profile -BES; e.g. CMS / CAdES-BES )";
		this.basicSignRadio.UseVisualStyleBackColor = true;
        this.basicSignRadio.CheckedChanged += new System.EventHandler(this.basicSignRadio_CheckedChanged);
		// 
		// pictureBox9
		// 
		this.pictureBox9.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.configurar_firma;
		this.pictureBox9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox9.Location = new System.Drawing.Point(395, 8);
		this.pictureBox9.Name = "pictureBox9";
		this.pictureBox9.Size = new System.Drawing.Size(108, 179);
		this.pictureBox9.TabIndex = 8;
		this.pictureBox9.TabStop = false;
		// 
		// servSello
		// 
		this.servSello.Controls.Add(this.label35);
		this.servSello.Controls.Add(this.button2);
		this.servSello.Controls.Add(this.label18);
		this.servSello.Controls.Add(this.cb_listaServidores);
		this.servSello.Controls.Add(this.resetDefTS);
		this.servSello.Controls.Add(this.panel1);
		this.servSello.Controls.Add(this.panel4);
		this.servSello.Controls.Add(this.pictureBox1);
		this.servSello.Location = new System.Drawing.Point(4, 24);
		this.servSello.Name = "servSello";
		this.servSello.Padding = new System.Windows.Forms.Padding(3);
		this.servSello.Size = new System.Drawing.Size(500, 382);
		this.servSello.TabIndex = 2;
		this.servSello.Text = "TimeStamp Server";
		this.servSello.ToolTipText = "TimeStamp Server COnfiguration options";
		this.servSello.UseVisualStyleBackColor = true;
		// 
		// label35
		// 
		this.label35.AutoSize = true;
		this.label35.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label35.Location = new System.Drawing.Point(20, 68);
		this.label35.Name = "label35";
		this.label35.Size = new System.Drawing.Size(135, 15);
		this.label35.TabIndex = 20;
		this.label35.Text = "TimeStamp Server info:";
		// 
		// button2
		// 
		this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
		this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.button2.Location = new System.Drawing.Point(23, 163);
		this.button2.Name = "button2";
		this.button2.Size = new System.Drawing.Size(353, 32);
		this.button2.TabIndex = 14;
		this.button2.Text = "manage timestamp server list";
		this.button2.UseVisualStyleBackColor = true;
		this.button2.Click += new System.EventHandler(this.button2_Click);
		// 
		// label18
		// 
		this.label18.AutoSize = true;
		this.label18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label18.Location = new System.Drawing.Point(20, 20);
		this.label18.Name = "label18";
		this.label18.Size = new System.Drawing.Size(236, 15);
		this.label18.TabIndex = 18;
		this.label18.Text = "Choose your preferred TimeStamp Server:";
		// 
		// cb_listaServidores
		// 
		this.cb_listaServidores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cb_listaServidores.FormattingEnabled = true;
		this.cb_listaServidores.Location = new System.Drawing.Point(23, 42);
		this.cb_listaServidores.Name = "cb_listaServidores";
		this.cb_listaServidores.Size = new System.Drawing.Size(353, 23);
		this.cb_listaServidores.TabIndex = 15;
        this.cb_listaServidores.SelectedIndexChanged += new System.EventHandler(this.cb_listaServidores_SelectedIndexChanged);
		// 
		// resetDefTS
		// 
		this.resetDefTS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.resetDefTS.Location = new System.Drawing.Point(283, 342);
		this.resetDefTS.Name = "resetDefTS";
		this.resetDefTS.Size = new System.Drawing.Size(210, 32);
		this.resetDefTS.TabIndex = 12;
		this.resetDefTS.Text = "reset default options";
		this.resetDefTS.UseVisualStyleBackColor = true;
		this.resetDefTS.Click += new System.EventHandler(this.resetTimeStampConf_Click);
		// 
		// panel1
		// 
		this.panel1.Controls.Add(this.checkAuth);
		this.panel1.Controls.Add(this.sUser);
		this.panel1.Controls.Add(this.label2);
		this.panel1.Controls.Add(this.sPass);
		this.panel1.Controls.Add(this.label3);
		this.panel1.Controls.Add(this.sURLOld);
		this.panel1.Location = new System.Drawing.Point(23, 209);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(353, 26);
		this.panel1.TabIndex = 16;
		this.panel1.Visible = false;
		// 
		// checkAuth
		// 
		this.checkAuth.AutoSize = true;
		this.checkAuth.Checked = true;
		this.checkAuth.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkAuth.Enabled = false;
		this.checkAuth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.checkAuth.Location = new System.Drawing.Point(3, 3);
		this.checkAuth.Name = "checkAuth";
		this.checkAuth.Size = new System.Drawing.Size(109, 19);
		this.checkAuth.TabIndex = 13;
		this.checkAuth.Text = "Login required";
		this.checkAuth.UseVisualStyleBackColor = true;
		// 
		// sUser
		// 
		this.sUser.Enabled = false;
		this.sUser.Location = new System.Drawing.Point(3, 40);
		this.sUser.Name = "sUser";
		this.sUser.Size = new System.Drawing.Size(170, 21);
		this.sUser.TabIndex = 2;
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label2.Location = new System.Drawing.Point(0, 25);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(71, 15);
		this.label2.TabIndex = 3;
		this.label2.Text = "User name:";
		// 
		// sPass
		// 
		this.sPass.Enabled = false;
		this.sPass.Location = new System.Drawing.Point(200, 43);
		this.sPass.MaxLength = 32;
		this.sPass.Name = "sPass";
		this.sPass.PasswordChar = '*';
		this.sPass.Size = new System.Drawing.Size(170, 21);
		this.sPass.TabIndex = 4;
		this.sPass.UseSystemPasswordChar = true;
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label3.Location = new System.Drawing.Point(197, 25);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(64, 15);
		this.label3.TabIndex = 5;
		this.label3.Text = "Password:";
		// 
		// sURLOld
		// 
		this.sURLOld.Enabled = false;
		this.sURLOld.Location = new System.Drawing.Point(0, 66);
		this.sURLOld.Name = "sURLOld";
		this.sURLOld.Size = new System.Drawing.Size(364, 21);
		this.sURLOld.TabIndex = 0;
		// 
		// panel4
		// 
		this.panel4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(165)), ((System.Byte)(216)), ((System.Byte)(251)));
		this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel4.Controls.Add(this.sURL);
		this.panel4.Controls.Add(this.labeltsinfo);
		this.panel4.Location = new System.Drawing.Point(23, 88);
		this.panel4.Name = "panel4";
		this.panel4.Size = new System.Drawing.Size(353, 68);
		this.panel4.TabIndex = 19;
		// 
		// sURL
		// 
		this.sURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(1)));
		this.sURL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.sURL.Location = new System.Drawing.Point(3, 32);
		this.sURL.Name = "sURL";
		this.sURL.Size = new System.Drawing.Size(349, 31);
		this.sURL.TabIndex = 17;
		this.sURL.Text = "URL of the timestamp";
		// 
		// labeltsinfo
		// 
		this.labeltsinfo.AutoSize = true;
		this.labeltsinfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.labeltsinfo.Location = new System.Drawing.Point(4, 5);
		this.labeltsinfo.Name = "labeltsinfo";
		this.labeltsinfo.Size = new System.Drawing.Size(180, 15);
		this.labeltsinfo.TabIndex = 1;
		this.labeltsinfo.Text = "URL of the Time-Stamp Server :";
		// 
		// pictureBox1
		// 
		this.pictureBox1.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.configurar_tiempo;
		this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox1.Location = new System.Drawing.Point(395, 8);
		this.pictureBox1.Name = "pictureBox1";
		this.pictureBox1.Size = new System.Drawing.Size(102, 179);
		this.pictureBox1.TabIndex = 6;
		this.pictureBox1.TabStop = false;
		// 
		// dirOut
		// 
		this.dirOut.Controls.Add(this.label23);
		this.dirOut.Controls.Add(this.seeCarpet);
		this.dirOut.Controls.Add(this.restabCarp);
		this.dirOut.Controls.Add(this.textCarp);
		this.dirOut.Controls.Add(this.label8);
		this.dirOut.Controls.Add(this.confCarp);
		this.dirOut.Controls.Add(this.pictureBox4);
		this.dirOut.Location = new System.Drawing.Point(4, 24);
		this.dirOut.Name = "dirOut";
		this.dirOut.Size = new System.Drawing.Size(500, 382);
		this.dirOut.TabIndex = 3;
		this.dirOut.Text = "Output Folder Options";
		this.dirOut.ToolTipText = "Output folder for signatures / timestamp";
		this.dirOut.UseVisualStyleBackColor = true;
		// 
		// label23
		// 
		this.label23.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label23.Location = new System.Drawing.Point(20, 20);
		this.label23.Name = "label23";
		this.label23.Size = new System.Drawing.Size(355, 34);
		this.label23.TabIndex = 12;
		this.label23.Text = "Users can configure here their desired Output Folder for their MisaTo digita" +
			"l signatures.";
		// 
		// seeCarpet
		// 
		this.seeCarpet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.seeCarpet.Location = new System.Drawing.Point(11, 164);
		this.seeCarpet.Name = "seeCarpet";
		this.seeCarpet.Size = new System.Drawing.Size(360, 32);
		this.seeCarpet.TabIndex = 11;
		this.seeCarpet.Text = "view selected folder";
		this.seeCarpet.UseVisualStyleBackColor = true;
		this.seeCarpet.Click += new System.EventHandler(this.seeCarpet_Click);
		// 
		// restabCarp
		// 
		this.restabCarp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.restabCarp.Location = new System.Drawing.Point(283, 342);
		this.restabCarp.Name = "restabCarp";
		this.restabCarp.Size = new System.Drawing.Size(210, 32);
		this.restabCarp.TabIndex = 9;
		this.restabCarp.Text = "reset default options";
		this.restabCarp.UseVisualStyleBackColor = true;
		this.restabCarp.Click += new System.EventHandler(this.resetOutputDir_Click);
		// 
		// textCarp
		// 
		this.textCarp.Location = new System.Drawing.Point(11, 130);
		this.textCarp.Name = "textCarp";
		this.textCarp.ReadOnly = true;
		this.textCarp.Size = new System.Drawing.Size(360, 21);
		this.textCarp.TabIndex = 8;
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label8.Location = new System.Drawing.Point(20, 108);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(202, 15);
		this.label8.TabIndex = 7;
		this.label8.Text = "Details of the current Output Folder :\r\n";
		// 
		// confCarp
		// 
		this.confCarp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.confCarp.Location = new System.Drawing.Point(11, 63);
		this.confCarp.Name = "confCarp";
		this.confCarp.Size = new System.Drawing.Size(360, 32);
		this.confCarp.TabIndex = 6;
		this.confCarp.Text = "configure output folder";
		this.confCarp.UseVisualStyleBackColor = true;
		this.confCarp.Click += new System.EventHandler(this.confOutputDir_Click);
		// 
		// pictureBox4
		// 
		this.pictureBox4.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.conf_carpetaguardar;
		this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox4.Location = new System.Drawing.Point(395, 8);
		this.pictureBox4.Name = "pictureBox4";
		this.pictureBox4.Size = new System.Drawing.Size(105, 179);
		this.pictureBox4.TabIndex = 10;
		this.pictureBox4.TabStop = false;
		// 
		// textPdf
		// 
		this.textPdf.Controls.Add(this.label32);
		this.textPdf.Controls.Add(this.label31);
		this.textPdf.Controls.Add(this.passPDFBox);
		this.textPdf.Controls.Add(this.label17);
		this.textPdf.Controls.Add(this.resetDefPDF);
		this.textPdf.Controls.Add(this.label5);
		this.textPdf.Controls.Add(this.lPDF);
		this.textPdf.Controls.Add(this.label4);
		this.textPdf.Controls.Add(this.mPDF);
		this.textPdf.Controls.Add(this.pictureBox2);
		this.textPdf.Location = new System.Drawing.Point(4, 24);
		this.textPdf.Name = "textPdf";
		this.textPdf.Padding = new System.Windows.Forms.Padding(3);
		this.textPdf.Size = new System.Drawing.Size(500, 382);
		this.textPdf.TabIndex = 1;
		this.textPdf.Text = "PDF Options";
		this.textPdf.ToolTipText = "PDF Signature options";
		this.textPdf.UseVisualStyleBackColor = true;
		// 
		// label32
		// 
		this.label32.AutoSize = true;
		this.label32.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label32.Location = new System.Drawing.Point(20, 162);
		this.label32.Name = "label32";
		this.label32.Size = new System.Drawing.Size(329, 30);
		this.label32.TabIndex = 15;
		this.label32.Text = "MisaTo works well with protected PDF. You only need to\r\nset up the protectio" +
			"n password for the PDF to be operated.";
		// 
		// label31
		// 
		this.label31.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label31.Location = new System.Drawing.Point(20, 20);
		this.label31.Name = "label31";
		this.label31.Size = new System.Drawing.Size(356, 41);
		this.label31.TabIndex = 14;
		this.label31.Text = "This information will appear in the PDF signature / timestamp fields, as extra i" +
			"nfo related to it.";
		// 
		// passPDFBox
		// 
		this.passPDFBox.Location = new System.Drawing.Point(23, 222);
		this.passPDFBox.Name = "passPDFBox";
		this.passPDFBox.PasswordChar = '*';
		this.passPDFBox.Size = new System.Drawing.Size(353, 21);
		this.passPDFBox.TabIndex = 13;
		this.passPDFBox.UseSystemPasswordChar = true;
		this.passPDFBox.Leave += new System.EventHandler(this.passPDFBox_Leave);
		// 
		// label17
		// 
		this.label17.AutoSize = true;
		this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label17.Location = new System.Drawing.Point(20, 199);
		this.label17.Name = "label17";
		this.label17.Size = new System.Drawing.Size(276, 15);
		this.label17.TabIndex = 12;
		this.label17.Text = "Default password for opening protected PDF files:";
		// 
		// resetDefPDF
		// 
		this.resetDefPDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.resetDefPDF.Location = new System.Drawing.Point(283, 342);
		this.resetDefPDF.Name = "resetDefPDF";
		this.resetDefPDF.Size = new System.Drawing.Size(210, 32);
		this.resetDefPDF.TabIndex = 11;
		this.resetDefPDF.Text = "reset default options";
		this.resetDefPDF.UseVisualStyleBackColor = true;
		this.resetDefPDF.Click += new System.EventHandler(this.resetPDFConf_Click);
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label5.Location = new System.Drawing.Point(20, 109);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(199, 15);
		this.label5.TabIndex = 5;
		this.label5.Text = "Insert Localization/Region for PDF :";
		// 
		// lPDF
		// 
		this.lPDF.Location = new System.Drawing.Point(23, 128);
		this.lPDF.Name = "lPDF";
		this.lPDF.Size = new System.Drawing.Size(353, 21);
		this.lPDF.TabIndex = 4;
		this.lPDF.Leave += new System.EventHandler(this.lPDF_Leave);
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label4.Location = new System.Drawing.Point(20, 59);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(116, 15);
		this.label4.TabIndex = 3;
		this.label4.Text = "Insert PDF Reason :";
		// 
		// mPDF
		// 
		this.mPDF.Location = new System.Drawing.Point(23, 80);
		this.mPDF.Name = "mPDF";
		this.mPDF.Size = new System.Drawing.Size(353, 21);
		this.mPDF.TabIndex = 2;
		this.mPDF.Leave += new System.EventHandler(this.mPDF_Leave);
		// 
		// pictureBox2
		// 
		this.pictureBox2.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.conf_infopdf;
		this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox2.Location = new System.Drawing.Point(395, 8);
		this.pictureBox2.Name = "pictureBox2";
		this.pictureBox2.Size = new System.Drawing.Size(99, 179);
		this.pictureBox2.TabIndex = 7;
		this.pictureBox2.TabStop = false;
		// 
		// widgPdf
		// 
		this.widgPdf.Controls.Add(this.resetDefApp);
		this.widgPdf.Controls.Add(this.label34);
		this.widgPdf.Controls.Add(this.label33);
		this.widgPdf.Controls.Add(this.panelPDF);
		this.widgPdf.Controls.Add(this.showSign);
		this.widgPdf.Controls.Add(this.pictureBox6);
		this.widgPdf.Location = new System.Drawing.Point(4, 24);
		this.widgPdf.Name = "widgPdf";
		this.widgPdf.Padding = new System.Windows.Forms.Padding(3);
		this.widgPdf.Size = new System.Drawing.Size(500, 382);
		this.widgPdf.TabIndex = 5;
		this.widgPdf.Text = "PDF Visible Signature";
		this.widgPdf.ToolTipText = "PDF Signature visibility and appearance";
		this.widgPdf.UseVisualStyleBackColor = true;
		// 
		// resetDefApp
		// 
		this.resetDefApp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.resetDefApp.Location = new System.Drawing.Point(283, 342);
		this.resetDefApp.Name = "resetDefApp";
		this.resetDefApp.Size = new System.Drawing.Size(210, 32);
		this.resetDefApp.TabIndex = 4;
		this.resetDefApp.Text = "reset default options";
		this.resetDefApp.UseVisualStyleBackColor = true;
		this.resetDefApp.Click += new System.EventHandler(this.resetDefApp_Click);
		// 
		// label34
		// 
		this.label34.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label34.Location = new System.Drawing.Point(17, 351);
		this.label34.Name = "label34";
		this.label34.Size = new System.Drawing.Size(368, 19);
		this.label34.TabIndex = 21;
		this.label34.Text = "Next params allow you to set up visible mark features";
		this.label34.Visible = false;
		// 
		// label33
		// 
		this.label33.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label33.Location = new System.Drawing.Point(20, 20);
		this.label33.Name = "label33";
		this.label33.Size = new System.Drawing.Size(369, 34);
		this.label33.TabIndex = 20;
		this.label33.Text = "The visible mark links to the signature / timestamp embeded in the PDF documents" +
			"";
		// 
		// panelPDF
		// 
		this.panelPDF.BackColor = System.Drawing.Color.Transparent;
		this.panelPDF.Controls.Add(this.cb_excludeDateTimePDF);
		this.panelPDF.Controls.Add(this.label52);
		this.panelPDF.Controls.Add(this.fieldPDF_tb);
		this.panelPDF.Controls.Add(this.label51);
		this.panelPDF.Controls.Add(this.onlyImgCheckBox);
		this.panelPDF.Controls.Add(this.pdfRemoveImageButton);
		this.panelPDF.Controls.Add(this.label12);
		this.panelPDF.Controls.Add(this.pdfimageButton);
		this.panelPDF.Controls.Add(this.positionsOp);
		this.panelPDF.Controls.Add(this.label22);
		this.panelPDF.Controls.Add(this.label13);
		this.panelPDF.Controls.Add(this.ImagePathBox);
		this.panelPDF.Controls.Add(this.pagePosBox);
		this.panelPDF.Controls.Add(this.advPDFButton);
		this.panelPDF.Controls.Add(this.pageBox);
		this.panelPDF.Location = new System.Drawing.Point(8, 77);
		this.panelPDF.Name = "panelPDF";
		this.panelPDF.Size = new System.Drawing.Size(380, 265);
		this.panelPDF.TabIndex = 19;
		// 
		// cb_excludeDateTimePDF
		// 
		this.cb_excludeDateTimePDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cb_excludeDateTimePDF.Location = new System.Drawing.Point(16, 222);
		this.cb_excludeDateTimePDF.Name = "cb_excludeDateTimePDF";
		this.cb_excludeDateTimePDF.Size = new System.Drawing.Size(352, 39);
		this.cb_excludeDateTimePDF.TabIndex = 48;
		this.cb_excludeDateTimePDF.Text = "Don\'t include date and time of the computer in the visible stamp";
		this.cb_excludeDateTimePDF.UseVisualStyleBackColor = true;
		this.cb_excludeDateTimePDF.CheckedChanged += new System.EventHandler(this.cb_excludeDateTimePDF_CheckedChanged);
		// 
		// label52
		// 
		this.label52.AutoSize = true;
		this.label52.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label52.Location = new System.Drawing.Point(156, 199);
		this.label52.Name = "label52";
		this.label52.Size = new System.Drawing.Size(160, 15);
		this.label52.TabIndex = 23;
		this.label52.Text = "* Used by default if available";
		// 
		// fieldPDF_tb
		// 
		this.fieldPDF_tb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.fieldPDF_tb.Location = new System.Drawing.Point(15, 197);
		this.fieldPDF_tb.Name = "fieldPDF_tb";
		this.fieldPDF_tb.Size = new System.Drawing.Size(135, 21);
		this.fieldPDF_tb.TabIndex = 22;
		this.fieldPDF_tb.Leave += new System.EventHandler(this.fieldPDF_tb_Leave);
		// 
		// label51
		// 
		this.label51.AutoSize = true;
		this.label51.ForeColor = System.Drawing.SystemColors.ControlText;
		this.label51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label51.Location = new System.Drawing.Point(13, 177);
		this.label51.Name = "label51";
		this.label51.Size = new System.Drawing.Size(264, 15);
		this.label51.TabIndex = 22;
		this.label51.Text = "Signature field name to place the visible stamp:";
		// 
		// onlyImgCheckBox
		// 
		this.onlyImgCheckBox.AutoSize = true;
		this.onlyImgCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.onlyImgCheckBox.Location = new System.Drawing.Point(16, 152);
		this.onlyImgCheckBox.Name = "onlyImgCheckBox";
		this.onlyImgCheckBox.Size = new System.Drawing.Size(283, 19);
		this.onlyImgCheckBox.TabIndex = 19;
		this.onlyImgCheckBox.Text = "Show only the image on the PDF visible Stamp";
		this.onlyImgCheckBox.UseVisualStyleBackColor = true;
		this.onlyImgCheckBox.CheckedChanged += new System.EventHandler(this.onlyImgCheckBox_CheckedChanged);
		// 
		// pdfRemoveImageButton
		// 
		this.pdfRemoveImageButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pdfRemoveImageButton.Location = new System.Drawing.Point(303, 124);
		this.pdfRemoveImageButton.Name = "pdfRemoveImageButton";
		this.pdfRemoveImageButton.Size = new System.Drawing.Size(64, 23);
		this.pdfRemoveImageButton.TabIndex = 18;
		this.pdfRemoveImageButton.Text = "&Remove";
		this.pdfRemoveImageButton.UseVisualStyleBackColor = true;
		this.pdfRemoveImageButton.Click += new System.EventHandler(this.PDFRemoveImageButton_Click);
		// 
		// label12
		// 
		this.label12.AutoSize = true;
		this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label12.Location = new System.Drawing.Point(13, 4);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(241, 15);
		this.label12.TabIndex = 2;
		this.label12.Text = "Select document page for the visible stamp";
		// 
		// pdfimageButton
		// 
		this.pdfimageButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pdfimageButton.Location = new System.Drawing.Point(230, 124);
		this.pdfimageButton.Name = "pdfimageButton";
		this.pdfimageButton.Size = new System.Drawing.Size(64, 23);
		this.pdfimageButton.TabIndex = 17;
		this.pdfimageButton.Text = "&Search";
		this.pdfimageButton.UseVisualStyleBackColor = true;
		this.pdfimageButton.Click += new System.EventHandler(this.PDFimagebutton_Click);
		// 
		// positionsOp
		// 
		this.positionsOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.positionsOp.FormattingEnabled = true;
		this.positionsOp.Items.AddRange(new object[] {
            "Down Right position",
            "Down Left position",
            "Down Foot position",
            "Up Right position",
            "Up Left position",
            "Up Head position",
            "Stablish Position by hand  -->"});
		this.positionsOp.Location = new System.Drawing.Point(16, 74);
		this.positionsOp.Name = "positionsOp";
		this.positionsOp.Size = new System.Drawing.Size(240, 23);
		this.positionsOp.TabIndex = 3;
		this.positionsOp.SelectedIndexChanged += new System.EventHandler(this.positionsOp_SelectedIndexChanged);
		// 
		// label22
		// 
		this.label22.AutoSize = true;
		this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label22.Location = new System.Drawing.Point(13, 105);
		this.label22.Name = "label22";
		this.label22.Size = new System.Drawing.Size(246, 15);
		this.label22.TabIndex = 16;
		this.label22.Text = "Image for background of PDF visible Stamp:";
		// 
		// label13
		// 
		this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label13.Location = new System.Drawing.Point(13, 53);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(355, 22);
		this.label13.TabIndex = 5;
		this.label13.Text = "Select position of the visible stamp";
		// 
		// ImagePathBox
		// 
		this.ImagePathBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.ImagePathBox.Location = new System.Drawing.Point(16, 126);
		this.ImagePathBox.Name = "ImagePathBox";
		this.ImagePathBox.ReadOnly = true;
		this.ImagePathBox.Size = new System.Drawing.Size(208, 21);
		this.ImagePathBox.TabIndex = 15;
		// 
		// pagePosBox
		// 
		this.pagePosBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.pagePosBox.FormattingEnabled = true;
		this.pagePosBox.Items.AddRange(new object[] {
            "First Page of PDF",
            "Last Page of PDF",
            "Page on PDF ..."});
		this.pagePosBox.Location = new System.Drawing.Point(16, 23);
		this.pagePosBox.Name = "pagePosBox";
		this.pagePosBox.Size = new System.Drawing.Size(240, 23);
		this.pagePosBox.TabIndex = 13;
		this.pagePosBox.SelectedIndexChanged += new System.EventHandler(this.pagePosBox_SelectedIndexChanged);
		// 
		// advPDFButton
		// 
		this.advPDFButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.advPDFButton.Location = new System.Drawing.Point(264, 74);
		this.advPDFButton.Name = "advPDFButton";
		this.advPDFButton.Size = new System.Drawing.Size(103, 23);
		this.advPDFButton.TabIndex = 4;
		this.advPDFButton.Text = "Define >>>";
		this.advPDFButton.UseVisualStyleBackColor = true;
		this.advPDFButton.Click += new System.EventHandler(this.advPDFButton_Click);
		// 
		// pageBox
		// 
		this.pageBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pageBox.Location = new System.Drawing.Point(264, 24);
		this.pageBox.Name = "pageBox";
		this.pageBox.Size = new System.Drawing.Size(56, 21);
		this.pageBox.TabIndex = 14;
		this.pageBox.Leave += new System.EventHandler(this.pageBox_Leave);
		// 
		// showSign
		// 
		this.showSign.AutoSize = true;
		this.showSign.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.showSign.Location = new System.Drawing.Point(33, 56);
		this.showSign.Name = "showSign";
		this.showSign.Size = new System.Drawing.Size(234, 19);
		this.showSign.TabIndex = 0;
		this.showSign.Text = "Show Visible Mark on PDF Document";
		this.showSign.UseVisualStyleBackColor = true;
		this.showSign.CheckedChanged += new System.EventHandler(this.showSign_CheckedChanged);
		// 
		// pictureBox6
		// 
		this.pictureBox6.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.conf_opcionespsd;
		this.pictureBox6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox6.Location = new System.Drawing.Point(395, 8);
		this.pictureBox6.Name = "pictureBox6";
		this.pictureBox6.Size = new System.Drawing.Size(103, 179);
		this.pictureBox6.TabIndex = 12;
		this.pictureBox6.TabStop = false;
		// 
		// modeOut
		// 
		this.modeOut.Controls.Add(this.label16);
		this.modeOut.Controls.Add(this.resetDefOutMode);
		this.modeOut.Controls.Add(this.panel2);
		this.modeOut.Controls.Add(this.pictureBox8);
		this.modeOut.Location = new System.Drawing.Point(4, 24);
		this.modeOut.Name = "modeOut";
		this.modeOut.Size = new System.Drawing.Size(500, 382);
		this.modeOut.TabIndex = 7;
		this.modeOut.Text = "Output Mode";
		this.modeOut.ToolTipText = "Output Mode for Signatures / Timestamps";
		this.modeOut.UseVisualStyleBackColor = true;
		// 
		// label16
		// 
		this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(1)));
		this.label16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label16.Location = new System.Drawing.Point(20, 20);
		this.label16.Name = "label16";
		this.label16.Size = new System.Drawing.Size(357, 88);
		this.label16.TabIndex = 10;
		this.label16.Text = "This operation allows you to stablish the output file names for all signature or" +
			" timestamp operations.\r\n\r\nFor more information about the modes, please consult" +
			" the application user manual.\r\n";
		// 
		// resetDefOutMode
		// 
		this.resetDefOutMode.Cursor = System.Windows.Forms.Cursors.Hand;
		this.resetDefOutMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.resetDefOutMode.Location = new System.Drawing.Point(283, 342);
		this.resetDefOutMode.Name = "resetDefOutMode";
		this.resetDefOutMode.Size = new System.Drawing.Size(210, 32);
		this.resetDefOutMode.TabIndex = 23;
		this.resetDefOutMode.Text = "reset default options";
		this.resetDefOutMode.UseVisualStyleBackColor = true;
		this.resetDefOutMode.Click += new System.EventHandler(this.resetOututMode_Click);
		// 
		// panel2
		// 
		this.panel2.Controls.Add(this.textExpression);
		this.panel2.Controls.Add(this.radioModeDefault);
		this.panel2.Controls.Add(this.radioModeCustom);
		this.panel2.Controls.Add(this.radioModeCustody);
		this.panel2.Controls.Add(this.radioModeAuthen);
		this.panel2.Controls.Add(this.radioModeSimple);
		this.panel2.Location = new System.Drawing.Point(8, 108);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(369, 158);
		this.panel2.TabIndex = 0;
		// 
		// textExpression
		// 
		this.textExpression.BackColor = System.Drawing.Color.LightYellow;
		this.textExpression.Location = new System.Drawing.Point(15, 128);
		this.textExpression.Name = "textExpression";
		this.textExpression.Size = new System.Drawing.Size(348, 21);
		this.textExpression.TabIndex = 26;
		this.textExpression.Leave += new System.EventHandler(this.textExpression_Leave);
		// 
		// radioModeDefault
		// 
		this.radioModeDefault.AutoSize = true;
		this.radioModeDefault.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioModeDefault.Location = new System.Drawing.Point(15, 28);
		this.radioModeDefault.Name = "radioModeDefault";
		this.radioModeDefault.Size = new System.Drawing.Size(102, 19);
		this.radioModeDefault.TabIndex = 11;
		this.radioModeDefault.TabStop = true;
		this.radioModeDefault.Text = "Default Mode";
		this.radioModeDefault.UseVisualStyleBackColor = true;
		this.radioModeDefault.CheckedChanged += new System.EventHandler(this.radioModeDefault_CheckedChanged);
		// 
		// radioModeCustom
		// 
		this.radioModeCustom.AutoSize = true;
		this.radioModeCustom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioModeCustom.Location = new System.Drawing.Point(15, 103);
		this.radioModeCustom.Name = "radioModeCustom";
		this.radioModeCustom.Size = new System.Drawing.Size(206, 19);
		this.radioModeCustom.TabIndex = 9;
		this.radioModeCustom.TabStop = true;
		this.radioModeCustom.Text = "Custom Mode   (consult manual)";
		this.radioModeCustom.UseVisualStyleBackColor = true;
		this.radioModeCustom.CheckedChanged += new System.EventHandler(this.radioModeCustom_CheckedChanged);
		// 
		// radioModeCustody
		// 
		this.radioModeCustody.AutoSize = true;
		this.radioModeCustody.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioModeCustody.Location = new System.Drawing.Point(15, 78);
		this.radioModeCustody.Name = "radioModeCustody";
		this.radioModeCustody.Size = new System.Drawing.Size(98, 19);
		this.radioModeCustody.TabIndex = 8;
		this.radioModeCustody.TabStop = true;
		this.radioModeCustody.Text = "Folder Mode";
		this.radioModeCustody.UseVisualStyleBackColor = true;
		this.radioModeCustody.CheckedChanged += new System.EventHandler(this.radioModeCustody_CheckedChanged);
		// 
		// radioModeAuthen
		// 
		this.radioModeAuthen.AutoSize = true;
		this.radioModeAuthen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioModeAuthen.Location = new System.Drawing.Point(15, 53);
		this.radioModeAuthen.Name = "radioModeAuthen";
		this.radioModeAuthen.Size = new System.Drawing.Size(137, 19);
		this.radioModeAuthen.TabIndex = 1;
		this.radioModeAuthen.TabStop = true;
		this.radioModeAuthen.Text = "Authenticated Mode";
		this.radioModeAuthen.UseVisualStyleBackColor = true;
		this.radioModeAuthen.CheckedChanged += new System.EventHandler(this.radioModeAuthen_CheckedChanged);
		// 
		// radioModeSimple
		// 
		this.radioModeSimple.AutoSize = true;
		this.radioModeSimple.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.radioModeSimple.Location = new System.Drawing.Point(15, 3);
		this.radioModeSimple.Name = "radioModeSimple";
		this.radioModeSimple.Size = new System.Drawing.Size(95, 19);
		this.radioModeSimple.TabIndex = 0;
		this.radioModeSimple.TabStop = true;
		this.radioModeSimple.Text = "Direct Mode";
		this.radioModeSimple.UseVisualStyleBackColor = true;
		this.radioModeSimple.CheckedChanged += new System.EventHandler(this.radioModeSimple_CheckedChanged);
		// 
		// pictureBox8
		// 
		this.pictureBox8.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.conf_renombrar;
		this.pictureBox8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox8.Location = new System.Drawing.Point(395, 8);
		this.pictureBox8.Name = "pictureBox8";
		this.pictureBox8.Size = new System.Drawing.Size(101, 179);
		this.pictureBox8.TabIndex = 25;
		this.pictureBox8.TabStop = false;
		// 
		// regAdv
		// 
		this.regAdv.Controls.Add(this.label15);
		this.regAdv.Controls.Add(this.enableLogSig);
		this.regAdv.Controls.Add(this.resetDefSigLog);
		this.regAdv.Controls.Add(this.rutaLogFirma);
		this.regAdv.Controls.Add(this.label14);
		this.regAdv.Controls.Add(this.pictureBox7);
		this.regAdv.Location = new System.Drawing.Point(4, 24);
		this.regAdv.Name = "regAdv";
		this.regAdv.Size = new System.Drawing.Size(500, 382);
		this.regAdv.TabIndex = 6;
		this.regAdv.Text = "Signatures Log";
		this.regAdv.ToolTipText = "Log for Operation register";
		this.regAdv.UseVisualStyleBackColor = true;
		// 
		// label15
		// 
		this.label15.AutoSize = true;
		this.label15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label15.Location = new System.Drawing.Point(20, 20);
		this.label15.Name = "label15";
		this.label15.Size = new System.Drawing.Size(313, 90);
		this.label15.TabIndex = 25;
		this.label15.Text = resources.GetString("label15.Text");
		// 
		// enableLogSig
		// 
		this.enableLogSig.AutoSize = true;
		this.enableLogSig.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.enableLogSig.Location = new System.Drawing.Point(23, 132);
		this.enableLogSig.Name = "enableLogSig";
		this.enableLogSig.Size = new System.Drawing.Size(284, 19);
		this.enableLogSig.TabIndex = 23;
		this.enableLogSig.Text = "Enable Signatures Log into configured file path";
		this.enableLogSig.UseVisualStyleBackColor = true;
		this.enableLogSig.CheckedChanged += new System.EventHandler(this.enableLogSig_CheckedChanged);
		// 
		// resetDefSigLog
		// 
		this.resetDefSigLog.Cursor = System.Windows.Forms.Cursors.Hand;
		this.resetDefSigLog.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.resetDefSigLog.Location = new System.Drawing.Point(283, 342);
		this.resetDefSigLog.Name = "resetDefSigLog";
		this.resetDefSigLog.Size = new System.Drawing.Size(210, 32);
		this.resetDefSigLog.TabIndex = 22;
		this.resetDefSigLog.Text = "reset default options";
		this.resetDefSigLog.UseVisualStyleBackColor = true;
		this.resetDefSigLog.Click += new System.EventHandler(this.resetSigLogConf_Click);
		// 
		// rutaLogFirma
		// 
		this.rutaLogFirma.BackColor = System.Drawing.Color.LightYellow;
		this.rutaLogFirma.Location = new System.Drawing.Point(22, 186);
		this.rutaLogFirma.Name = "rutaLogFirma";
		this.rutaLogFirma.Size = new System.Drawing.Size(349, 21);
		this.rutaLogFirma.TabIndex = 21;
		this.rutaLogFirma.Leave += new System.EventHandler(this.rutaLogFirma_Leave);
		// 
		// label14
		// 
		this.label14.AutoSize = true;
		this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label14.Location = new System.Drawing.Point(20, 168);
		this.label14.Name = "label14";
		this.label14.Size = new System.Drawing.Size(198, 15);
		this.label14.TabIndex = 20;
		this.label14.Text = "Signatures Log Path configuration :";
		// 
		// pictureBox7
		// 
		this.pictureBox7.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.conf_guardarlog;
		this.pictureBox7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox7.Location = new System.Drawing.Point(395, 8);
		this.pictureBox7.Name = "pictureBox7";
		this.pictureBox7.Size = new System.Drawing.Size(102, 173);
		this.pictureBox7.TabIndex = 24;
		this.pictureBox7.TabStop = false;
		// 
		// otherAdv
		// 
		this.otherAdv.Controls.Add(this.label9);
		this.otherAdv.Controls.Add(this.label11);
		this.otherAdv.Controls.Add(this.restabAdvanced);
		this.otherAdv.Controls.Add(this.label10);
		this.otherAdv.Controls.Add(this.csizeConf);
		this.otherAdv.Controls.Add(this.label6);
		this.otherAdv.Controls.Add(this.pictureBox5);
		this.otherAdv.Location = new System.Drawing.Point(4, 24);
		this.otherAdv.Name = "otherAdv";
		this.otherAdv.Size = new System.Drawing.Size(500, 382);
		this.otherAdv.TabIndex = 4;
		this.otherAdv.Text = "Advanced Options";
		this.otherAdv.ToolTipText = "Advanced Options";
		this.otherAdv.UseVisualStyleBackColor = true;
		// 
		// label9
		// 
		this.label9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label9.Location = new System.Drawing.Point(20, 127);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(338, 64);
		this.label9.TabIndex = 21;
		this.label9.Text = "Some configuration options have been moved, in new MisaTo versions, to the c" +
			"ontrol panel.\r\nYou can access it there from Global Options.";
		// 
		// label11
		// 
		this.label11.AutoSize = true;
		this.label11.ForeColor = System.Drawing.Color.OrangeRed;
		this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label11.Location = new System.Drawing.Point(258, 91);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(114, 15);
		this.label11.TabIndex = 20;
		this.label11.Text = "* ( Values ≥ 16000 )";
		// 
		// restabAdvanced
		// 
		this.restabAdvanced.Cursor = System.Windows.Forms.Cursors.Hand;
		this.restabAdvanced.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.restabAdvanced.Location = new System.Drawing.Point(283, 342);
		this.restabAdvanced.Name = "restabAdvanced";
		this.restabAdvanced.Size = new System.Drawing.Size(210, 32);
		this.restabAdvanced.TabIndex = 18;
		this.restabAdvanced.Text = "reset default options";
		this.restabAdvanced.UseVisualStyleBackColor = true;
		this.restabAdvanced.Click += new System.EventHandler(this.resetAdvancedConf_Click);
		// 
		// label10
		// 
		this.label10.AutoSize = true;
		this.label10.ForeColor = System.Drawing.Color.Red;
		this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label10.Location = new System.Drawing.Point(20, 20);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(300, 30);
		this.label10.TabIndex = 17;
		this.label10.Text = "* Note: It is recommended not to change these values.\r\nIt may cause malfunction" +
			" of the application.";
		// 
		// csizeConf
		// 
		this.csizeConf.BackColor = System.Drawing.SystemColors.Control;
		this.csizeConf.Location = new System.Drawing.Point(23, 88);
		this.csizeConf.Name = "csizeConf";
		this.csizeConf.Size = new System.Drawing.Size(229, 21);
		this.csizeConf.TabIndex = 13;
		this.csizeConf.Leave += new System.EventHandler(this.csizeConf_Leave);
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label6.Location = new System.Drawing.Point(20, 70);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(245, 15);
		this.label6.TabIndex = 12;
		this.label6.Text = "PDF Native Signature size reserved (Bytes) :";
		// 
		// pictureBox5
		// 
		this.pictureBox5.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.opciones_avanzadas;
		this.pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox5.Location = new System.Drawing.Point(395, 8);
		this.pictureBox5.Name = "pictureBox5";
		this.pictureBox5.Size = new System.Drawing.Size(102, 179);
		this.pictureBox5.TabIndex = 11;
		this.pictureBox5.TabStop = false;
		// 
		// prefFirma
		// 
		this.prefFirma.Controls.Add(this.label56);
		this.prefFirma.Controls.Add(this.label55);
		this.prefFirma.Controls.Add(this.checkPadesLTV);
		this.prefFirma.Controls.Add(this.cb_facturae);
		this.prefFirma.Controls.Add(this.label44);
		this.prefFirma.Controls.Add(this.label43);
		this.prefFirma.Controls.Add(this.cb_pdfTST);
		this.prefFirma.Controls.Add(this.label1);
		this.prefFirma.Controls.Add(this.checkPadesBes);
		this.prefFirma.Controls.Add(this.label30);
		this.prefFirma.Controls.Add(this.button1);
		this.prefFirma.Controls.Add(this.defNativ);
		this.prefFirma.Controls.Add(this.usarServ);
		this.prefFirma.Controls.Add(this.cancNoRevocBox);
		this.prefFirma.Controls.Add(this.cancNoStamp);
		this.prefFirma.Controls.Add(this.pictureBox10);
		this.prefFirma.Location = new System.Drawing.Point(4, 24);
		this.prefFirma.Name = "prefFirma";
		this.prefFirma.Size = new System.Drawing.Size(500, 382);
		this.prefFirma.TabIndex = 9;
		this.prefFirma.Text = "Preferencias de la Firma";
		this.prefFirma.UseVisualStyleBackColor = true;
		// 
		// label56
		// 
		this.label56.AutoSize = true;
		this.label56.ForeColor = System.Drawing.Color.Red;
		this.label56.Location = new System.Drawing.Point(26, 137);
		this.label56.Name = "label56";
		this.label56.Size = new System.Drawing.Size(260, 15);
		this.label56.TabIndex = 38;
		this.label56.Text = "PAdES-LTV format replaces -XL profile in PDF.";
		// 
		// label55
		// 
		this.label55.BackColor = System.Drawing.Color.Gainsboro;
		this.label55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.label55.Location = new System.Drawing.Point(15, 106);
		this.label55.MaximumSize = new System.Drawing.Size(255, 2);
		this.label55.MinimumSize = new System.Drawing.Size(10, 0);
		this.label55.Name = "label55";
		this.label55.Size = new System.Drawing.Size(10, 2);
		this.label55.TabIndex = 37;
		// 
		// checkPadesLTV
		// 
		this.checkPadesLTV.AutoSize = true;
		this.checkPadesLTV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.checkPadesLTV.Location = new System.Drawing.Point(30, 98);
		this.checkPadesLTV.Name = "checkPadesLTV";
		this.checkPadesLTV.Size = new System.Drawing.Size(259, 19);
		this.checkPadesLTV.TabIndex = 36;
		this.checkPadesLTV.Text = "Include values for longevity as PAdES-LTV.";
		this.checkPadesLTV.UseVisualStyleBackColor = true;
		this.checkPadesLTV.CheckedChanged += new System.EventHandler(this.checkPadesLTV_CheckedChanged);
		// 
		// cb_facturae
		// 
		this.cb_facturae.AutoSize = true;
		this.cb_facturae.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cb_facturae.Location = new System.Drawing.Point(14, 318);
		this.cb_facturae.Name = "cb_facturae";
		this.cb_facturae.Size = new System.Drawing.Size(368, 19);
		this.cb_facturae.TabIndex = 35;
		this.cb_facturae.Text = "Auto-detect XML - FacturaE and perform embedded signature.";
		this.cb_facturae.UseVisualStyleBackColor = true;
		this.cb_facturae.CheckedChanged += new System.EventHandler(this.cb_facturae_CheckedChanged);
		// 
		// label44
		// 
		this.label44.AutoSize = true;
		this.label44.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label44.Location = new System.Drawing.Point(20, 250);
		this.label44.Name = "label44";
		this.label44.Size = new System.Drawing.Size(335, 15);
		this.label44.TabIndex = 34;
		this.label44.Text = "Set up your default preferences for independent timestamps:";
		// 
		// label43
		// 
		this.label43.AutoSize = true;
		this.label43.ForeColor = System.Drawing.Color.Red;
		this.label43.Location = new System.Drawing.Point(29, 296);
		this.label43.Name = "label43";
		this.label43.Size = new System.Drawing.Size(415, 15);
		this.label43.TabIndex = 33;
		this.label43.Text = "( PDF embedded TimeStamp supported only in Adobe Reader X and later )";
		// 
		// cb_pdfTST
		// 
		this.cb_pdfTST.AutoSize = true;
		this.cb_pdfTST.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cb_pdfTST.Location = new System.Drawing.Point(15, 274);
		this.cb_pdfTST.Name = "cb_pdfTST";
		this.cb_pdfTST.Size = new System.Drawing.Size(353, 19);
		this.cb_pdfTST.TabIndex = 32;
		this.cb_pdfTST.Text = "Auto-detect PDF and perform embedded PDF TimeStamps.";
		this.cb_pdfTST.UseVisualStyleBackColor = true;
		this.cb_pdfTST.CheckedChanged += new System.EventHandler(this.cb_pdfTST_CheckedChanged);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.ForeColor = System.Drawing.Color.Red;
		this.label1.Location = new System.Drawing.Point(26, 120);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(326, 15);
		this.label1.TabIndex = 31;
		this.label1.Text = "PAdES format supported only in Adobe Reader X and later.";
		// 
		// checkPadesBes
		// 
		this.checkPadesBes.AutoSize = true;
		this.checkPadesBes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.checkPadesBes.Location = new System.Drawing.Point(14, 73);
		this.checkPadesBes.Name = "checkPadesBes";
		this.checkPadesBes.Size = new System.Drawing.Size(299, 19);
		this.checkPadesBes.TabIndex = 30;
		this.checkPadesBes.Text = "PDF Embedded Signatures in PAdES-BES mode.";
		this.checkPadesBes.UseVisualStyleBackColor = true;
		this.checkPadesBes.CheckedChanged += new System.EventHandler(this.checkPadesBes_CheckedChanged);
		// 
		// label30
		// 
		this.label30.AutoSize = true;
		this.label30.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label30.Location = new System.Drawing.Point(20, 20);
		this.label30.Name = "label30";
		this.label30.Size = new System.Drawing.Size(316, 15);
		this.label30.TabIndex = 28;
		this.label30.Text = "Set up your default preferences for the signature process:";
		// 
		// button1
		// 
		this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
		this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.button1.Location = new System.Drawing.Point(283, 342);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(210, 32);
		this.button1.TabIndex = 27;
		this.button1.Text = "reset default options";
		this.button1.UseVisualStyleBackColor = true;
		this.button1.Click += new System.EventHandler(this.button1_Click);
		// 
		// defNativ
		// 
		this.defNativ.AutoSize = true;
		this.defNativ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.defNativ.Location = new System.Drawing.Point(15, 44);
		this.defNativ.Name = "defNativ";
		this.defNativ.Size = new System.Drawing.Size(335, 19);
		this.defNativ.TabIndex = 26;
		this.defNativ.Text = "Auto-detect PDF and perform embeded PDF Signatures.";
		this.defNativ.UseVisualStyleBackColor = true;
		this.defNativ.CheckedChanged += new System.EventHandler(this.defNativ_CheckedChanged);
		// 
		// usarServ
		// 
		this.usarServ.AutoSize = true;
		this.usarServ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.usarServ.Location = new System.Drawing.Point(15, 158);
		this.usarServ.Name = "usarServ";
		this.usarServ.Size = new System.Drawing.Size(252, 19);
		this.usarServ.TabIndex = 24;
		this.usarServ.Text = "Add TimeStamp to Electronic Signatures.";
		this.usarServ.UseVisualStyleBackColor = true;
		this.usarServ.CheckedChanged += new System.EventHandler(this.usarServ_CheckedChanged);
		// 
		// cancNoRevocBox
		// 
		this.cancNoRevocBox.AutoSize = true;
		this.cancNoRevocBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cancNoRevocBox.Location = new System.Drawing.Point(15, 209);
		this.cancNoRevocBox.Name = "cancNoRevocBox";
		this.cancNoRevocBox.Size = new System.Drawing.Size(349, 34);
		this.cancNoRevocBox.TabIndex = 23;
		this.cancNoRevocBox.Text = "Cancel signature if selected certificate has access methods\r\nfor revocation inf" +
			"o but fails obtaining data";
		this.cancNoRevocBox.UseVisualStyleBackColor = true;
		this.cancNoRevocBox.CheckedChanged += new System.EventHandler(this.cancNoRevocBox_CheckedChanged);
		// 
		// cancNoStamp
		// 
		this.cancNoStamp.AutoSize = true;
		this.cancNoStamp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cancNoStamp.Location = new System.Drawing.Point(15, 186);
		this.cancNoStamp.Name = "cancNoStamp";
		this.cancNoStamp.Size = new System.Drawing.Size(379, 19);
		this.cancNoStamp.TabIndex = 22;
		this.cancNoStamp.Text = "Cancel signature process if required TimeStamp is not available.";
		this.cancNoStamp.UseVisualStyleBackColor = true;
		this.cancNoStamp.CheckedChanged += new System.EventHandler(this.cancNoStamp_CheckedChanged);
		// 
		// pictureBox10
		// 
		this.pictureBox10.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.configurar_preferenciasfirma;
		this.pictureBox10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox10.Location = new System.Drawing.Point(395, 8);
		this.pictureBox10.Name = "pictureBox10";
		this.pictureBox10.Size = new System.Drawing.Size(100, 180);
		this.pictureBox10.TabIndex = 29;
		this.pictureBox10.TabStop = false;
		// 
		// resCert
		// 
		this.resCert.Controls.Add(this.label40);
		this.resCert.Controls.Add(this.label39);
		this.resCert.Controls.Add(this.checkStart);
		this.resCert.Controls.Add(this.label29);
		this.resCert.Controls.Add(this.label28);
		this.resCert.Controls.Add(this.button3);
		this.resCert.Controls.Add(this.cancExpiredCertBox);
		this.resCert.Controls.Add(this.cancRevCertBox);
		this.resCert.Controls.Add(this.useOnlySignPurposeBox);
		this.resCert.Controls.Add(this.label21);
		this.resCert.Controls.Add(this.timeCacheBox);
		this.resCert.Controls.Add(this.label20);
		this.resCert.Controls.Add(this.activChecks);
		this.resCert.Controls.Add(this.pictureBox11);
		this.resCert.Location = new System.Drawing.Point(4, 24);
		this.resCert.Name = "resCert";
		this.resCert.Size = new System.Drawing.Size(500, 382);
		this.resCert.TabIndex = 10;
		this.resCert.Text = "Restricciones de Certificados";
		this.resCert.UseVisualStyleBackColor = true;
		// 
		// label40
		// 
		this.label40.BackColor = System.Drawing.Color.Gainsboro;
		this.label40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.label40.Location = new System.Drawing.Point(19, 179);
		this.label40.MaximumSize = new System.Drawing.Size(255, 2);
		this.label40.MinimumSize = new System.Drawing.Size(10, 0);
		this.label40.Name = "label40";
		this.label40.Size = new System.Drawing.Size(10, 2);
		this.label40.TabIndex = 32;
		// 
		// label39
		// 
		this.label39.BackColor = System.Drawing.Color.Gainsboro;
		this.label39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.label39.Location = new System.Drawing.Point(19, 152);
		this.label39.MaximumSize = new System.Drawing.Size(255, 2);
		this.label39.MinimumSize = new System.Drawing.Size(10, 0);
		this.label39.Name = "label39";
		this.label39.Size = new System.Drawing.Size(10, 2);
		this.label39.TabIndex = 31;
		// 
		// checkStart
		// 
		this.checkStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.checkStart.Location = new System.Drawing.Point(32, 172);
		this.checkStart.Name = "checkStart";
		this.checkStart.Size = new System.Drawing.Size(366, 19);
		this.checkStart.TabIndex = 19;
		this.checkStart.Text = "Check Online Status of the certificate when MisaTo starts";
		this.checkStart.UseVisualStyleBackColor = true;
		this.checkStart.CheckedChanged += new System.EventHandler(this.checkStart_CheckedChanged);
		// 
		// label29
		// 
		this.label29.AutoSize = true;
		this.label29.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label29.Location = new System.Drawing.Point(20, 204);
		this.label29.Name = "label29";
		this.label29.Size = new System.Drawing.Size(336, 30);
		this.label29.TabIndex = 28;
		this.label29.Text = "During the revocation cache time span, the revocation status \r\nfor an electronic" +
			" certificate will be remembered:";
		// 
		// label28
		// 
		this.label28.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label28.Location = new System.Drawing.Point(19, 19);
		this.label28.Name = "label28";
		this.label28.Size = new System.Drawing.Size(370, 39);
		this.label28.TabIndex = 27;
		this.label28.Text = "Set up the restrictions and requirements for the electronic certificates:";
		// 
		// button3
		// 
		this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
		this.button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.button3.Location = new System.Drawing.Point(283, 342);
		this.button3.Name = "button3";
		this.button3.Size = new System.Drawing.Size(210, 32);
		this.button3.TabIndex = 26;
		this.button3.Text = "reset default options";
		this.button3.UseVisualStyleBackColor = true;
		this.button3.Click += new System.EventHandler(this.button3_Click);
		// 
		// cancExpiredCertBox
		// 
		this.cancExpiredCertBox.AutoSize = true;
		this.cancExpiredCertBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cancExpiredCertBox.Location = new System.Drawing.Point(18, 62);
		this.cancExpiredCertBox.Name = "cancExpiredCertBox";
		this.cancExpiredCertBox.Size = new System.Drawing.Size(204, 19);
		this.cancExpiredCertBox.TabIndex = 25;
		this.cancExpiredCertBox.Text = "Only use Not Expired certificates";
		this.cancExpiredCertBox.UseVisualStyleBackColor = true;
		this.cancExpiredCertBox.CheckedChanged += new System.EventHandler(this.cancExpiredCertBox_CheckedChanged);
		// 
		// cancRevCertBox
		// 
		this.cancRevCertBox.AutoSize = true;
		this.cancRevCertBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cancRevCertBox.Location = new System.Drawing.Point(32, 143);
		this.cancRevCertBox.Name = "cancRevCertBox";
		this.cancRevCertBox.Size = new System.Drawing.Size(210, 19);
		this.cancRevCertBox.TabIndex = 23;
		this.cancRevCertBox.Text = "Only use Not Revoked certificates";
		this.cancRevCertBox.UseVisualStyleBackColor = true;
		this.cancRevCertBox.CheckedChanged += new System.EventHandler(this.cancRevCertBox_CheckedChanged);
		// 
		// useOnlySignPurposeBox
		// 
		this.useOnlySignPurposeBox.AutoSize = true;
		this.useOnlySignPurposeBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.useOnlySignPurposeBox.Location = new System.Drawing.Point(18, 90);
		this.useOnlySignPurposeBox.Name = "useOnlySignPurposeBox";
		this.useOnlySignPurposeBox.Size = new System.Drawing.Size(306, 19);
		this.useOnlySignPurposeBox.TabIndex = 24;
		this.useOnlySignPurposeBox.Text = "Only use Certificates with Digital Signature purpose";
		this.useOnlySignPurposeBox.UseVisualStyleBackColor = true;
		this.useOnlySignPurposeBox.CheckedChanged += new System.EventHandler(this.useOnlySignPurposeBox_CheckedChanged);
		// 
		// label21
		// 
		this.label21.AutoSize = true;
		this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label21.Location = new System.Drawing.Point(161, 269);
		this.label21.Name = "label21";
		this.label21.Size = new System.Drawing.Size(31, 15);
		this.label21.TabIndex = 22;
		this.label21.Text = "min.";
		// 
		// timeCacheBox
		// 
		this.timeCacheBox.Location = new System.Drawing.Point(94, 267);
		this.timeCacheBox.Name = "timeCacheBox";
		this.timeCacheBox.Size = new System.Drawing.Size(60, 21);
		this.timeCacheBox.TabIndex = 21;
		this.timeCacheBox.Leave += new System.EventHandler(this.timeCacheBox_Leave);
		// 
		// label20
		// 
		this.label20.AutoSize = true;
		this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label20.Location = new System.Drawing.Point(20, 246);
		this.label20.Name = "label20";
		this.label20.Size = new System.Drawing.Size(260, 15);
		this.label20.TabIndex = 20;
		this.label20.Text = "Set the validity period for the revocation cache: ";
		// 
		// activChecks
		// 
		this.activChecks.AutoSize = true;
		this.activChecks.Checked = true;
		this.activChecks.CheckState = System.Windows.Forms.CheckState.Checked;
		this.activChecks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.activChecks.Location = new System.Drawing.Point(18, 116);
		this.activChecks.Name = "activChecks";
		this.activChecks.Size = new System.Drawing.Size(332, 19);
		this.activChecks.TabIndex = 18;
		this.activChecks.Text = "Check Online Revocation Status for selected Certificates";
		this.activChecks.UseVisualStyleBackColor = true;
		this.activChecks.CheckedChanged += new System.EventHandler(this.activChecks_CheckedChanged);
		// 
		// pictureBox11
		// 
		this.pictureBox11.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.configurar_rest_cer;
		this.pictureBox11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox11.Location = new System.Drawing.Point(395, 8);
		this.pictureBox11.Name = "pictureBox11";
		this.pictureBox11.Size = new System.Drawing.Size(100, 180);
		this.pictureBox11.TabIndex = 30;
		this.pictureBox11.TabStop = false;
		// 
		// advFirma
		// 
		this.advFirma.Controls.Add(this.cb_xsigExtension);
		this.advFirma.Controls.Add(this.label42);
		this.advFirma.Controls.Add(this.cb_compatPDFMixedFilter);
		this.advFirma.Controls.Add(this.label41);
		this.advFirma.Controls.Add(this.cb_pkcs7sha1);
		this.advFirma.Controls.Add(this.button4);
		this.advFirma.Controls.Add(this.label36);
		this.advFirma.Controls.Add(this.groupBox1);
		this.advFirma.Controls.Add(this.pictureBox12);
		this.advFirma.Location = new System.Drawing.Point(4, 24);
		this.advFirma.Name = "advFirma";
		this.advFirma.Size = new System.Drawing.Size(500, 382);
		this.advFirma.TabIndex = 11;
		this.advFirma.Text = "Opciones avanzadas Firma";
		this.advFirma.UseVisualStyleBackColor = true;
		// 
		// label42
		// 
		this.label42.AutoSize = true;
		this.label42.ForeColor = System.Drawing.Color.Red;
		this.label42.Location = new System.Drawing.Point(42, 263);
		this.label42.Name = "label42";
		this.label42.Size = new System.Drawing.Size(354, 15);
		this.label42.TabIndex = 35;
		this.label42.Text = "(For compatibility with some non standard PDF readers or apps)";
		// 
		// cb_compatPDFMixedFilter
		// 
		this.cb_compatPDFMixedFilter.AutoSize = true;
		this.cb_compatPDFMixedFilter.Location = new System.Drawing.Point(22, 241);
		this.cb_compatPDFMixedFilter.Name = "cb_compatPDFMixedFilter";
		this.cb_compatPDFMixedFilter.Size = new System.Drawing.Size(344, 19);
		this.cb_compatPDFMixedFilter.TabIndex = 34;
		this.cb_compatPDFMixedFilter.Text = "Attach digest when using adbe.pkcs7.detached signatures";
		this.cb_compatPDFMixedFilter.UseVisualStyleBackColor = true;
		this.cb_compatPDFMixedFilter.CheckedChanged += new System.EventHandler(this.cb_compatPDFMixedFilter_CheckedChanged);
		// 
		// label41
		// 
		this.label41.AutoSize = true;
		this.label41.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label41.Location = new System.Drawing.Point(21, 207);
		this.label41.Name = "label41";
		this.label41.Size = new System.Drawing.Size(0, 15);
		this.label41.TabIndex = 33;
		// 
		// cb_pkcs7sha1
		// 
		this.cb_pkcs7sha1.AutoSize = true;
		this.cb_pkcs7sha1.Location = new System.Drawing.Point(22, 214);
		this.cb_pkcs7sha1.Name = "cb_pkcs7sha1";
		this.cb_pkcs7sha1.Size = new System.Drawing.Size(342, 19);
		this.cb_pkcs7sha1.TabIndex = 31;
		this.cb_pkcs7sha1.Text = "Use adbe.pkcs7.sha1 filter for embedded PDF Signatures";
		this.cb_pkcs7sha1.UseVisualStyleBackColor = true;
		this.cb_pkcs7sha1.CheckedChanged += new System.EventHandler(this.cb_pkcs7sha1_CheckedChanged);
		// 
		// button4
		// 
		this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
		this.button4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.button4.Location = new System.Drawing.Point(283, 342);
		this.button4.Name = "button4";
		this.button4.Size = new System.Drawing.Size(210, 32);
		this.button4.TabIndex = 27;
		this.button4.Text = "reset default options";
		this.button4.UseVisualStyleBackColor = true;
		this.button4.Click += new System.EventHandler(this.button4_Click);
		// 
		// label36
		// 
		this.label36.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label36.Location = new System.Drawing.Point(20, 20);
		this.label36.Name = "label36";
		this.label36.Size = new System.Drawing.Size(366, 36);
		this.label36.TabIndex = 0;
		this.label36.Text = "These options are intended to be managed by advanced users.\r\n";
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.label38);
		this.groupBox1.Controls.Add(this.panel7);
		this.groupBox1.Controls.Add(this.label37);
		this.groupBox1.Location = new System.Drawing.Point(8, 55);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(377, 139);
		this.groupBox1.TabIndex = 32;
		this.groupBox1.TabStop = false;
		// 
		// label38
		// 
		this.label38.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label38.Location = new System.Drawing.Point(145, 35);
		this.label38.Name = "label38";
		this.label38.Size = new System.Drawing.Size(226, 95);
		this.label38.TabIndex = 3;
		this.label38.Text = "* Some devices or plattforms are incompatible with some\r\nadvanced algorithms.\r" +
			"\nIn this cases, we recommend to use default SHA1 hash algorithm.";
		// 
		// panel7
		// 
		this.panel7.Controls.Add(this.sha512rb);
		this.panel7.Controls.Add(this.sha384rb);
		this.panel7.Controls.Add(this.sha256rb);
		this.panel7.Controls.Add(this.sha1rb);
		this.panel7.Location = new System.Drawing.Point(6, 30);
		this.panel7.Name = "panel7";
		this.panel7.Size = new System.Drawing.Size(122, 103);
		this.panel7.TabIndex = 1;
		// 
		// sha512rb
		// 
		this.sha512rb.AutoSize = true;
		this.sha512rb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.sha512rb.Location = new System.Drawing.Point(13, 76);
		this.sha512rb.Name = "sha512rb";
		this.sha512rb.Size = new System.Drawing.Size(77, 19);
		this.sha512rb.TabIndex = 3;
		this.sha512rb.TabStop = true;
		this.sha512rb.Text = "SHA-512";
		this.sha512rb.UseVisualStyleBackColor = true;
		this.sha512rb.CheckedChanged += new System.EventHandler(this.sha512rb_CheckedChanged);
		// 
		// sha384rb
		// 
		this.sha384rb.AutoSize = true;
		this.sha384rb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.sha384rb.Location = new System.Drawing.Point(13, 51);
		this.sha384rb.Name = "sha384rb";
		this.sha384rb.Size = new System.Drawing.Size(77, 19);
		this.sha384rb.TabIndex = 2;
		this.sha384rb.TabStop = true;
		this.sha384rb.Text = "SHA-384";
		this.sha384rb.UseVisualStyleBackColor = true;
		this.sha384rb.CheckedChanged += new System.EventHandler(this.sha384rb_CheckedChanged);
		// 
		// sha256rb
		// 
		this.sha256rb.AutoSize = true;
		this.sha256rb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.sha256rb.Location = new System.Drawing.Point(13, 29);
		this.sha256rb.Name = "sha256rb";
		this.sha256rb.Size = new System.Drawing.Size(77, 19);
		this.sha256rb.TabIndex = 1;
		this.sha256rb.TabStop = true;
		this.sha256rb.Text = "SHA-256";
		this.sha256rb.UseVisualStyleBackColor = true;
		this.sha256rb.CheckedChanged += new System.EventHandler(this.sha256rb_CheckedChanged);
		// 
		// sha1rb
		// 
		this.sha1rb.AutoSize = true;
		this.sha1rb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.sha1rb.Location = new System.Drawing.Point(13, 4);
		this.sha1rb.Name = "sha1rb";
		this.sha1rb.Size = new System.Drawing.Size(63, 19);
		this.sha1rb.TabIndex = 0;
		this.sha1rb.TabStop = true;
		this.sha1rb.Text = "SHA-1";
		this.sha1rb.UseVisualStyleBackColor = true;
		this.sha1rb.CheckedChanged += new System.EventHandler(this.sha1rb_CheckedChanged);
		// 
		// label37
		// 
		this.label37.AutoSize = true;
		this.label37.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label37.Location = new System.Drawing.Point(13, 9);
		this.label37.Name = "label37";
		this.label37.Size = new System.Drawing.Size(136, 15);
		this.label37.TabIndex = 2;
		this.label37.Text = "Default Hash Algorithm:";
		// 
		// pictureBox12
		// 
		this.pictureBox12.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.configurar_adv_firma;
		this.pictureBox12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox12.Location = new System.Drawing.Point(395, 8);
		this.pictureBox12.Name = "pictureBox12";
		this.pictureBox12.Size = new System.Drawing.Size(100, 180);
		this.pictureBox12.TabIndex = 30;
		this.pictureBox12.TabStop = false;
		// 
		// policFirma
		// 
		this.policFirma.Controls.Add(this.button5);
		this.policFirma.Controls.Add(this.cb_insertPolicy);
		this.policFirma.Controls.Add(this.label46);
		this.policFirma.Controls.Add(this.cb_insertCommit);
		this.policFirma.Controls.Add(this.panelCommits);
		this.policFirma.Controls.Add(this.label45);
		this.policFirma.Controls.Add(this.panelPolicies);
		this.policFirma.Controls.Add(this.pictureBox13);
		this.policFirma.Location = new System.Drawing.Point(4, 24);
		this.policFirma.Name = "policFirma";
		this.policFirma.Size = new System.Drawing.Size(500, 382);
		this.policFirma.TabIndex = 12;
		this.policFirma.Text = "Signature Policies";
		this.policFirma.UseVisualStyleBackColor = true;
		// 
		// button5
		// 
		this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
		this.button5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.button5.Location = new System.Drawing.Point(283, 342);
		this.button5.Name = "button5";
		this.button5.Size = new System.Drawing.Size(210, 32);
		this.button5.TabIndex = 45;
		this.button5.Text = "reset default options";
		this.button5.UseVisualStyleBackColor = true;
		this.button5.Click += new System.EventHandler(this.button5_Click);
		// 
		// cb_insertPolicy
		// 
		this.cb_insertPolicy.AutoSize = true;
		this.cb_insertPolicy.Location = new System.Drawing.Point(35, 307);
		this.cb_insertPolicy.Name = "cb_insertPolicy";
		this.cb_insertPolicy.Size = new System.Drawing.Size(260, 19);
		this.cb_insertPolicy.TabIndex = 44;
		this.cb_insertPolicy.Text = "Insert policy values in electronic signatures";
		this.cb_insertPolicy.UseVisualStyleBackColor = true;
		this.cb_insertPolicy.CheckedChanged += new System.EventHandler(this.cb_insertPolicy_CheckedChanged);
		// 
		// label46
		// 
		this.label46.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label46.Location = new System.Drawing.Point(17, 154);
		this.label46.Name = "label46";
		this.label46.Size = new System.Drawing.Size(372, 19);
		this.label46.TabIndex = 35;
		this.label46.Text = "Define values for a specific electronic signature policy:";
		// 
		// cb_insertCommit
		// 
		this.cb_insertCommit.AutoSize = true;
		this.cb_insertCommit.Location = new System.Drawing.Point(35, 120);
		this.cb_insertCommit.Name = "cb_insertCommit";
		this.cb_insertCommit.Size = new System.Drawing.Size(306, 19);
		this.cb_insertCommit.TabIndex = 34;
		this.cb_insertCommit.Text = "Insert signer\'s commitment in electronic signatures";
		this.cb_insertCommit.UseVisualStyleBackColor = true;
		this.cb_insertCommit.CheckedChanged += new System.EventHandler(this.cb_includeComms_CheckedChanged);
		// 
		// panelCommits
		// 
		this.panelCommits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panelCommits.Controls.Add(this.rb_creation);
		this.panelCommits.Controls.Add(this.rb_approval);
		this.panelCommits.Controls.Add(this.rb_sender);
		this.panelCommits.Controls.Add(this.rb_delivery);
		this.panelCommits.Controls.Add(this.rb_receipt);
		this.panelCommits.Controls.Add(this.rb_origin);
		this.panelCommits.Controls.Add(this.pB_creation);
		this.panelCommits.Controls.Add(this.pB_approval);
		this.panelCommits.Controls.Add(this.pB_sender);
		this.panelCommits.Controls.Add(this.pB_delivery);
		this.panelCommits.Controls.Add(this.pB_receipt);
		this.panelCommits.Controls.Add(this.pB_origin);
		this.panelCommits.Location = new System.Drawing.Point(8, 41);
		this.panelCommits.Name = "panelCommits";
		this.panelCommits.Size = new System.Drawing.Size(381, 74);
		this.panelCommits.TabIndex = 33;
		// 
		// rb_creation
		// 
		this.rb_creation.AutoSize = true;
		this.rb_creation.Location = new System.Drawing.Point(282, 43);
		this.rb_creation.Name = "rb_creation";
		this.rb_creation.Size = new System.Drawing.Size(74, 19);
		this.rb_creation.TabIndex = 58;
		this.rb_creation.TabStop = true;
		this.rb_creation.Text = "Creation";
		this.rb_creation.UseVisualStyleBackColor = true;
		this.rb_creation.CheckedChanged += new System.EventHandler(this.rb_creation_CheckedChanged);
		// 
		// rb_approval
		// 
		this.rb_approval.AutoSize = true;
		this.rb_approval.Location = new System.Drawing.Point(282, 13);
		this.rb_approval.Name = "rb_approval";
		this.rb_approval.Size = new System.Drawing.Size(75, 19);
		this.rb_approval.TabIndex = 57;
		this.rb_approval.TabStop = true;
		this.rb_approval.Text = "Approval";
		this.rb_approval.UseVisualStyleBackColor = true;
		this.rb_approval.CheckedChanged += new System.EventHandler(this.rb_approval_CheckedChanged);
		// 
		// rb_sender
		// 
		this.rb_sender.AutoSize = true;
		this.rb_sender.Location = new System.Drawing.Point(152, 43);
		this.rb_sender.Name = "rb_sender";
		this.rb_sender.Size = new System.Drawing.Size(68, 19);
		this.rb_sender.TabIndex = 56;
		this.rb_sender.TabStop = true;
		this.rb_sender.Text = "Sender";
		this.rb_sender.UseVisualStyleBackColor = true;
		this.rb_sender.CheckedChanged += new System.EventHandler(this.rb_sender_CheckedChanged);
		// 
		// rb_delivery
		// 
		this.rb_delivery.AutoSize = true;
		this.rb_delivery.Location = new System.Drawing.Point(152, 13);
		this.rb_delivery.Name = "rb_delivery";
		this.rb_delivery.Size = new System.Drawing.Size(71, 19);
		this.rb_delivery.TabIndex = 55;
		this.rb_delivery.TabStop = true;
		this.rb_delivery.Text = "Delivery";
		this.rb_delivery.UseVisualStyleBackColor = true;
		this.rb_delivery.CheckedChanged += new System.EventHandler(this.rb_delivery_CheckedChanged);
		// 
		// rb_receipt
		// 
		this.rb_receipt.AutoSize = true;
		this.rb_receipt.Location = new System.Drawing.Point(24, 43);
		this.rb_receipt.Name = "rb_receipt";
		this.rb_receipt.Size = new System.Drawing.Size(70, 19);
		this.rb_receipt.TabIndex = 54;
		this.rb_receipt.TabStop = true;
		this.rb_receipt.Text = "Receipt";
		this.rb_receipt.UseVisualStyleBackColor = true;
		this.rb_receipt.CheckedChanged += new System.EventHandler(this.rb_receipt_CheckedChanged);
		// 
		// rb_origin
		// 
		this.rb_origin.AutoSize = true;
		this.rb_origin.Location = new System.Drawing.Point(24, 13);
		this.rb_origin.Name = "rb_origin";
		this.rb_origin.Size = new System.Drawing.Size(61, 19);
		this.rb_origin.TabIndex = 53;
		this.rb_origin.TabStop = true;
		this.rb_origin.Text = "Origin";
		this.rb_origin.UseVisualStyleBackColor = true;
		this.rb_origin.CheckedChanged += new System.EventHandler(this.rb_origin_CheckedChanged);
		// 
		// pB_creation
		// 
		this.pB_creation.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pB_creation.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.ayuda;
		this.pB_creation.Location = new System.Drawing.Point(261, 41);
		this.pB_creation.Name = "pB_creation";
		this.pB_creation.Size = new System.Drawing.Size(20, 20);
		this.pB_creation.TabIndex = 52;
		this.pB_creation.TabStop = false;
		// 
		// pB_approval
		// 
		this.pB_approval.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pB_approval.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.ayuda;
		this.pB_approval.Location = new System.Drawing.Point(261, 12);
		this.pB_approval.Name = "pB_approval";
		this.pB_approval.Size = new System.Drawing.Size(20, 20);
		this.pB_approval.TabIndex = 51;
		this.pB_approval.TabStop = false;
		// 
		// pB_sender
		// 
		this.pB_sender.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pB_sender.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.ayuda;
		this.pB_sender.Location = new System.Drawing.Point(130, 41);
		this.pB_sender.Name = "pB_sender";
		this.pB_sender.Size = new System.Drawing.Size(20, 20);
		this.pB_sender.TabIndex = 50;
		this.pB_sender.TabStop = false;
		// 
		// pB_delivery
		// 
		this.pB_delivery.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pB_delivery.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.ayuda;
		this.pB_delivery.Location = new System.Drawing.Point(130, 12);
		this.pB_delivery.Name = "pB_delivery";
		this.pB_delivery.Size = new System.Drawing.Size(20, 20);
		this.pB_delivery.TabIndex = 49;
		this.pB_delivery.TabStop = false;
		// 
		// pB_receipt
		// 
		this.pB_receipt.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pB_receipt.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.ayuda;
		this.pB_receipt.Location = new System.Drawing.Point(3, 41);
		this.pB_receipt.Name = "pB_receipt";
		this.pB_receipt.Size = new System.Drawing.Size(20, 20);
		this.pB_receipt.TabIndex = 48;
		this.pB_receipt.TabStop = false;
		// 
		// pB_origin
		// 
		this.pB_origin.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pB_origin.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.ayuda;
		this.pB_origin.Location = new System.Drawing.Point(3, 12);
		this.pB_origin.Name = "pB_origin";
		this.pB_origin.Size = new System.Drawing.Size(20, 20);
		this.pB_origin.TabIndex = 47;
		this.pB_origin.TabStop = false;
		// 
		// label45
		// 
		this.label45.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label45.Location = new System.Drawing.Point(20, 19);
		this.label45.Name = "label45";
		this.label45.Size = new System.Drawing.Size(369, 19);
		this.label45.TabIndex = 32;
		this.label45.Text = "Select signer\'s commitment for electronic signatures:";
		// 
		// panelPolicies
		// 
		this.panelPolicies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panelPolicies.Controls.Add(this.comboHashAlg);
		this.panelPolicies.Controls.Add(this.tb_policyId);
		this.panelPolicies.Controls.Add(this.label47);
		this.panelPolicies.Controls.Add(this.label50);
		this.panelPolicies.Controls.Add(this.label48);
		this.panelPolicies.Controls.Add(this.tb_policyHValue);
		this.panelPolicies.Controls.Add(this.tb_policyURI);
		this.panelPolicies.Controls.Add(this.label49);
		this.panelPolicies.Location = new System.Drawing.Point(8, 176);
		this.panelPolicies.Name = "panelPolicies";
		this.panelPolicies.Size = new System.Drawing.Size(381, 125);
		this.panelPolicies.TabIndex = 46;
		// 
		// comboHashAlg
		// 
		this.comboHashAlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboHashAlg.FormattingEnabled = true;
		this.comboHashAlg.Items.AddRange(new object[] {
            "SHA-1  -   1.3.14.3.2.26",
            "SHA-256  -  2.16.840.1.101.3.4.2.1"});
		this.comboHashAlg.Location = new System.Drawing.Point(154, 65);
		this.comboHashAlg.Name = "comboHashAlg";
		this.comboHashAlg.Size = new System.Drawing.Size(218, 23);
		this.comboHashAlg.TabIndex = 44;
		this.comboHashAlg.SelectedIndexChanged += new System.EventHandler(this.comboHashAlg_SelectedIndexChanged);
		// 
		// tb_policyId
		// 
		this.tb_policyId.BackColor = System.Drawing.SystemColors.Window;
		this.tb_policyId.Location = new System.Drawing.Point(154, 11);
		this.tb_policyId.Name = "tb_policyId";
		this.tb_policyId.Size = new System.Drawing.Size(218, 21);
		this.tb_policyId.TabIndex = 36;
		this.tb_policyId.Leave += new System.EventHandler(this.tb_policyId_Leave);
		// 
		// label47
		// 
		this.label47.AutoSize = true;
		this.label47.Location = new System.Drawing.Point(8, 14);
		this.label47.Name = "label47";
		this.label47.Size = new System.Drawing.Size(90, 15);
		this.label47.TabIndex = 37;
		this.label47.Text = "Policy Id. (OID):";
		// 
		// label50
		// 
		this.label50.AutoSize = true;
		this.label50.Location = new System.Drawing.Point(8, 41);
		this.label50.Name = "label50";
		this.label50.Size = new System.Drawing.Size(66, 15);
		this.label50.TabIndex = 43;
		this.label50.Text = "Policy URI:";
		// 
		// label48
		// 
		this.label48.AutoSize = true;
		this.label48.Location = new System.Drawing.Point(8, 68);
		this.label48.Name = "label48";
		this.label48.Size = new System.Drawing.Size(94, 15);
		this.label48.TabIndex = 38;
		this.label48.Text = "Hash algorithm:";
		// 
		// tb_policyHValue
		// 
		this.tb_policyHValue.BackColor = System.Drawing.SystemColors.Window;
		this.tb_policyHValue.Location = new System.Drawing.Point(154, 94);
		this.tb_policyHValue.Name = "tb_policyHValue";
		this.tb_policyHValue.Size = new System.Drawing.Size(218, 21);
		this.tb_policyHValue.TabIndex = 41;
		this.tb_policyHValue.Leave += new System.EventHandler(this.tb_policyHValue_Leave);
		// 
		// tb_policyURI
		// 
		this.tb_policyURI.BackColor = System.Drawing.SystemColors.Window;
		this.tb_policyURI.Location = new System.Drawing.Point(154, 38);
		this.tb_policyURI.Name = "tb_policyURI";
		this.tb_policyURI.Size = new System.Drawing.Size(218, 21);
		this.tb_policyURI.TabIndex = 42;
		this.tb_policyURI.Leave += new System.EventHandler(this.tb_policyURI_Leave);
		// 
		// label49
		// 
		this.label49.AutoSize = true;
		this.label49.Location = new System.Drawing.Point(8, 97);
		this.label49.Name = "label49";
		this.label49.Size = new System.Drawing.Size(73, 15);
		this.label49.TabIndex = 40;
		this.label49.Text = "Hash Value:";
		// 
		// pictureBox13
		// 
		this.pictureBox13.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.conf_politicasdefirma;
		this.pictureBox13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox13.Location = new System.Drawing.Point(395, 8);
		this.pictureBox13.Name = "pictureBox13";
		this.pictureBox13.Size = new System.Drawing.Size(100, 180);
		this.pictureBox13.TabIndex = 31;
		this.pictureBox13.TabStop = false;
		// 
		// advPdf
		// 
		this.advPdf.Controls.Add(this.cb_cancelSpecialPDF);
		this.advPdf.Controls.Add(this.resetAdvPDFbutton);
		this.advPdf.Controls.Add(this.label54);
		this.advPdf.Controls.Add(this.label53);
		this.advPdf.Controls.Add(this.cb_forceValidPDFA);
		this.advPdf.Controls.Add(this.cb_pdfTick);
		this.advPdf.Controls.Add(this.pictureBox14);
		this.advPdf.Location = new System.Drawing.Point(4, 24);
		this.advPdf.Name = "advPdf";
		this.advPdf.Padding = new System.Windows.Forms.Padding(3);
		this.advPdf.Size = new System.Drawing.Size(500, 382);
		this.advPdf.TabIndex = 13;
		this.advPdf.Text = "PDF Advanced options";
		this.advPdf.UseVisualStyleBackColor = true;
		// 
		// cb_cancelSpecialPDF
		// 
		this.cb_cancelSpecialPDF.Location = new System.Drawing.Point(24, 118);
		this.cb_cancelSpecialPDF.Name = "cb_cancelSpecialPDF";
		this.cb_cancelSpecialPDF.Size = new System.Drawing.Size(358, 39);
		this.cb_cancelSpecialPDF.TabIndex = 48;
		this.cb_cancelSpecialPDF.Text = "Cancel signature for PDF documents with unsupported features";
		this.cb_cancelSpecialPDF.UseVisualStyleBackColor = true;
		this.cb_cancelSpecialPDF.CheckedChanged += new System.EventHandler(this.cb_cancelSpecialPDF_CheckedChanged);
		// 
		// resetAdvPDFbutton
		// 
		this.resetAdvPDFbutton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.resetAdvPDFbutton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.resetAdvPDFbutton.Location = new System.Drawing.Point(283, 342);
		this.resetAdvPDFbutton.Name = "resetAdvPDFbutton";
		this.resetAdvPDFbutton.Size = new System.Drawing.Size(210, 32);
		this.resetAdvPDFbutton.TabIndex = 46;
		this.resetAdvPDFbutton.Text = "reset default options";
		this.resetAdvPDFbutton.UseVisualStyleBackColor = true;
		this.resetAdvPDFbutton.Click += new System.EventHandler(this.resetAdvPDFbutton_Click);
		// 
		// label54
		// 
		this.label54.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(38)), ((System.Byte)(84)), ((System.Byte)(159)));
		this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label54.Location = new System.Drawing.Point(21, 19);
		this.label54.Name = "label54";
		this.label54.Size = new System.Drawing.Size(340, 41);
		this.label54.TabIndex = 24;
		this.label54.Text = "The following options can adjust specific behaviors of the PDF electronic signat" +
			"ure.";
		// 
		// label53
		// 
		this.label53.ForeColor = System.Drawing.Color.Red;
		this.label53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.label53.Location = new System.Drawing.Point(21, 165);
		this.label53.Name = "label53";
		this.label53.Size = new System.Drawing.Size(361, 37);
		this.label53.TabIndex = 22;
		this.label53.Text = "Some options may not be compatible or visible within some PDF readers or version" +
			"s.";
		// 
		// cb_forceValidPDFA
		// 
		this.cb_forceValidPDFA.AutoSize = true;
		this.cb_forceValidPDFA.Location = new System.Drawing.Point(24, 93);
		this.cb_forceValidPDFA.Name = "cb_forceValidPDFA";
		this.cb_forceValidPDFA.Size = new System.Drawing.Size(191, 19);
		this.cb_forceValidPDFA.TabIndex = 21;
		this.cb_forceValidPDFA.Text = "Ensure PDF/A max buffer size";
		this.cb_forceValidPDFA.UseVisualStyleBackColor = true;
		this.cb_forceValidPDFA.CheckedChanged += new System.EventHandler(this.cb_forceValidPDFA_CheckedChanged);
		// 
		// cb_pdfTick
		// 
		this.cb_pdfTick.AutoSize = true;
		this.cb_pdfTick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cb_pdfTick.Location = new System.Drawing.Point(24, 64);
		this.cb_pdfTick.Name = "cb_pdfTick";
		this.cb_pdfTick.Size = new System.Drawing.Size(278, 19);
		this.cb_pdfTick.TabIndex = 20;
		this.cb_pdfTick.Text = "Include a validity mark within the visible stamp";
		this.cb_pdfTick.UseVisualStyleBackColor = true;
		this.cb_pdfTick.CheckedChanged += new System.EventHandler(this.cb_pdfTick_CheckedChanged);
		// 
		// pictureBox14
		// 
		this.pictureBox14.Image = global::Org.Melrotor.MisaTo.Firma.Properties.Resources.configurar_pdf;
		this.pictureBox14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox14.Location = new System.Drawing.Point(395, 8);
		this.pictureBox14.Name = "pictureBox14";
		this.pictureBox14.Size = new System.Drawing.Size(103, 179);
		this.pictureBox14.TabIndex = 23;
		this.pictureBox14.TabStop = false;
		// 
		// aceptaBut
		// 
		this.aceptaBut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.aceptaBut.Location = new System.Drawing.Point(381, 433);
		this.aceptaBut.Name = "aceptaBut";
		this.aceptaBut.Size = new System.Drawing.Size(97, 32);
		this.aceptaBut.TabIndex = 1;
		this.aceptaBut.Text = "Accept";
		this.aceptaBut.UseVisualStyleBackColor = true;
		// 
		// cancelBut
		// 
		this.cancelBut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cancelBut.Location = new System.Drawing.Point(484, 433);
		this.cancelBut.Name = "cancelBut";
		this.cancelBut.Size = new System.Drawing.Size(97, 30);
		this.cancelBut.TabIndex = 2;
		this.cancelBut.Text = "Cancel";
		this.cancelBut.UseVisualStyleBackColor = true;
		// 
		// applyBut
		// 
		this.applyBut.Enabled = false;
		this.applyBut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.applyBut.Location = new System.Drawing.Point(278, 433);
		this.applyBut.Name = "applyBut";
		this.applyBut.Size = new System.Drawing.Size(97, 32);
		this.applyBut.TabIndex = 3;
		this.applyBut.Text = "Apply";
		this.applyBut.UseVisualStyleBackColor = true;
		// 
		// cb_xsigExtension
		// 
		this.cb_xsigExtension.AutoSize = true;
		this.cb_xsigExtension.Location = new System.Drawing.Point(22, 288);
		this.cb_xsigExtension.Name = "cb_xsigExtension";
		this.cb_xsigExtension.Size = new System.Drawing.Size(300, 19);
		this.cb_xsigExtension.TabIndex = 36;
		this.cb_xsigExtension.Text = "Apply .xsig extension for XML FacturaE signatures";
		this.cb_xsigExtension.UseVisualStyleBackColor = true;
		this.cb_xsigExtension.CheckedChanged += new System.EventHandler(this.cb_xsigExtension_CheckedChanged);
		// 
		// ConfiguratorPanels
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.SystemColors.Control;
		this.ClientSize = new System.Drawing.Size(582, 475);
		this.Controls.Add(this.applyBut);
		this.Controls.Add(this.cancelBut);
		this.Controls.Add(this.aceptaBut);
		this.Controls.Add(this.tabContainer);
		this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(1)));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MaximumSize = new System.Drawing.Size(600, 520);
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(600, 520);
		this.Name = "ConfiguratorPanels";
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "MisaTo Configuration Panels";
		this.tabContainer.ResumeLayout(false);
		this.selCert.ResumeLayout(false);
		this.selCert.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
		this.formFirma.ResumeLayout(false);
		this.formFirma.PerformLayout();
		this.panel6.ResumeLayout(false);
		this.panel6.PerformLayout();
		this.panel5.ResumeLayout(false);
		this.panel5.PerformLayout();
		this.panel3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
		this.servSello.ResumeLayout(false);
		this.servSello.PerformLayout();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.panel4.ResumeLayout(false);
		this.panel4.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
		this.dirOut.ResumeLayout(false);
		this.dirOut.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
		this.textPdf.ResumeLayout(false);
		this.textPdf.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
		this.widgPdf.ResumeLayout(false);
		this.widgPdf.PerformLayout();
		this.panelPDF.ResumeLayout(false);
		this.panelPDF.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
		this.modeOut.ResumeLayout(false);
		this.panel2.ResumeLayout(false);
		this.panel2.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
		this.regAdv.ResumeLayout(false);
		this.regAdv.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
		this.otherAdv.ResumeLayout(false);
		this.otherAdv.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
		this.prefFirma.ResumeLayout(false);
		this.prefFirma.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
		this.resCert.ResumeLayout(false);
		this.resCert.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
		this.advFirma.ResumeLayout(false);
		this.advFirma.PerformLayout();
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.panel7.ResumeLayout(false);
		this.panel7.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
		this.policFirma.ResumeLayout(false);
		this.policFirma.PerformLayout();
		this.panelCommits.ResumeLayout(false);
		this.panelCommits.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pB_creation)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pB_approval)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pB_sender)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pB_delivery)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pB_receipt)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pB_origin)).EndInit();
		this.panelPolicies.ResumeLayout(false);
		this.panelPolicies.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
		this.advPdf.ResumeLayout(false);
		this.advPdf.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
		this.ResumeLayout(false);

	}
#endregion 
    }

}
