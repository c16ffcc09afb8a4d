namespace Org.Melrotor.MisaTo.ACenter
{
	partial class MainSuite
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelNamePlugin;
		private System.Windows.Forms.PictureBox pictureBoxPanelControl;
		private System.Windows.Forms.Label labelPanelControl;
		private System.Windows.Forms.ImageList imageListFirmar;
		private System.Windows.Forms.Panel panelMenu;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox useDefaultCheck;
		private System.Windows.Forms.PictureBox pictureBoxVerificar;
		private System.Windows.Forms.PictureBox pictureBoxFirmar;
		private System.Windows.Forms.Label labelVerificar;
		private System.Windows.Forms.Label labelFirmar;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private NonflickLabel labelLicense;
		private System.Windows.Forms.Label labelOpciones;
		private System.Windows.Forms.Panel panelWork;
		private System.Windows.Forms.Label labelActualizar;
		private System.Windows.Forms.Label labelSoporte;
		private System.Windows.Forms.Label labelAyuda;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panelControl;
		private System.Windows.Forms.Label labelSoportePie;
		private System.Windows.Forms.Label labelActualizaPie;
		private NonflickLabel labelLicensePie;
		private System.Windows.Forms.Label separator1;
		private System.Windows.Forms.Label separator2;
		private System.Windows.Forms.TableLayoutPanel tableNews;
		private PanelNoflick panelButtons;
		private System.Windows.Forms.Label labelAcercade;
		private System.Windows.Forms.Label separator3;
		private System.Windows.Forms.ToolStripMenuItem opcionesGlobalesToolStripMenuItem;
		private System.Windows.Forms.PictureBox newsWait;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panelInfoPersonal;
		private System.Windows.Forms.Panel panelMelrotorNews;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panelClick;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSuite));
			this.labelNamePlugin = new System.Windows.Forms.Label();
			this.pictureBoxPanelControl = new System.Windows.Forms.PictureBox();
			this.labelPanelControl = new System.Windows.Forms.Label();
			this.imageListFirmar = new System.Windows.Forms.ImageList(this.components);
			this.panelMenu = new System.Windows.Forms.Panel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.opcionesGlobalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelVerificar = new System.Windows.Forms.Label();
			this.labelFirmar = new System.Windows.Forms.Label();
			this.useDefaultCheck = new System.Windows.Forms.CheckBox();
			this.pictureBoxVerificar = new System.Windows.Forms.PictureBox();
			this.pictureBoxFirmar = new System.Windows.Forms.PictureBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.labelActualizar = new System.Windows.Forms.Label();
			this.labelSoporte = new System.Windows.Forms.Label();
			this.labelAyuda = new System.Windows.Forms.Label();
			this.labelOpciones = new System.Windows.Forms.Label();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.panelWork = new System.Windows.Forms.Panel();
			this.panelControl = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.panelInfoPersonal = new System.Windows.Forms.Panel();
			this.panelMelrotorNews = new System.Windows.Forms.Panel();
			this.tableNews = new System.Windows.Forms.TableLayoutPanel();
			this.newsWait = new System.Windows.Forms.PictureBox();
			this.labelSoportePie = new System.Windows.Forms.Label();
			this.labelActualizaPie = new System.Windows.Forms.Label();
			this.separator1 = new System.Windows.Forms.Label();
			this.separator2 = new System.Windows.Forms.Label();
			this.labelAcercade = new System.Windows.Forms.Label();
			this.separator3 = new System.Windows.Forms.Label();
			this.panelClick = new System.Windows.Forms.Panel();
			this.panelButtons = new PanelNoflick();
			this.labelLicense = new NonflickLabel();
			this.labelLicensePie = new NonflickLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPanelControl)).BeginInit();
			this.panelMenu.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerificar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirmar)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.panelWork.SuspendLayout();
			this.panelControl.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panelMelrotorNews.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.newsWait)).BeginInit();
			this.SuspendLayout();
			// 
			// labelNamePlugin
			// 
			this.labelNamePlugin.BackColor = System.Drawing.Color.FromArgb(5, 109, 183);
			this.labelNamePlugin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelNamePlugin.ForeColor = System.Drawing.Color.White;
			this.labelNamePlugin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelNamePlugin.Location = new System.Drawing.Point(745, 11);
			this.labelNamePlugin.Name = "labelNamePlugin";
			this.labelNamePlugin.Size = new System.Drawing.Size(184, 20);
			this.labelNamePlugin.TabIndex = 1;
			this.labelNamePlugin.Text = "CONTROL PANEL";
			this.labelNamePlugin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBoxPanelControl
			// 
			this.pictureBoxPanelControl.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxPanelControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBoxPanelControl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxPanelControl.ErrorImage = null;
			this.pictureBoxPanelControl.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPanelControl.Image")));
			this.pictureBoxPanelControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBoxPanelControl.Location = new System.Drawing.Point(12, 79);
			this.pictureBoxPanelControl.Name = "pictureBoxPanelControl";
			this.pictureBoxPanelControl.Size = new System.Drawing.Size(28, 28);
			this.pictureBoxPanelControl.TabIndex = 2;
			this.pictureBoxPanelControl.TabStop = false;
			this.pictureBoxPanelControl.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// labelPanelControl
			// 
			this.labelPanelControl.AutoSize = true;
			this.labelPanelControl.BackColor = System.Drawing.Color.Transparent;
			this.labelPanelControl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelPanelControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelPanelControl.ForeColor = System.Drawing.Color.White;
			this.labelPanelControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPanelControl.Location = new System.Drawing.Point(46, 89);
			this.labelPanelControl.Name = "labelPanelControl";
			this.labelPanelControl.Size = new System.Drawing.Size(94, 15);
			this.labelPanelControl.TabIndex = 3;
			this.labelPanelControl.Text = "Control Panel";
			this.labelPanelControl.Click += new System.EventHandler(this.label3_Click);
			// 
			// imageListFirmar
			// 
			this.imageListFirmar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListFirmar.ImageStream")));
			this.imageListFirmar.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListFirmar.Images.SetKeyName(0, "firmar1.png");
			this.imageListFirmar.Images.SetKeyName(1, "firmar2.png");
			this.imageListFirmar.Images.SetKeyName(2, "firmar3.png");
			// 
			// panelMenu
			// 
			this.panelMenu.Controls.Add(this.menuStrip1);
			this.panelMenu.Location = new System.Drawing.Point(237, 12);
			this.panelMenu.Name = "panelMenu";
			this.panelMenu.Size = new System.Drawing.Size(467, 23);
			this.panelMenu.TabIndex = 5;
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.opcionesGlobalesToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(467, 23);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// opcionesGlobalesToolStripMenuItem
			// 
			this.opcionesGlobalesToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.opcionesGlobalesToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(5, 109, 183);
			this.opcionesGlobalesToolStripMenuItem.Name = "opcionesGlobalesToolStripMenuItem";
			this.opcionesGlobalesToolStripMenuItem.Size = new System.Drawing.Size(112, 19);
			this.opcionesGlobalesToolStripMenuItem.Text = "Global options";
			this.opcionesGlobalesToolStripMenuItem.Click += new System.EventHandler(this.opcionesGlobalesToolStripMenuItem_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.pictureBox1);
			this.groupBox1.Controls.Add(this.labelVerificar);
			this.groupBox1.Controls.Add(this.labelFirmar);
			this.groupBox1.Controls.Add(this.useDefaultCheck);
			this.groupBox1.Controls.Add(this.pictureBoxVerificar);
			this.groupBox1.Controls.Add(this.pictureBoxFirmar);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.groupBox1.ForeColor = System.Drawing.Color.Black;
			this.groupBox1.Location = new System.Drawing.Point(16, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(712, 119);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "What do you want to do?";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.label3.ForeColor = System.Drawing.Color.FromArgb(5, 109, 183);
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(320, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(93, 18);
			this.label3.TabIndex = 13;
			this.label3.Text = "TimeStamp";
			this.label3.Click += new System.EventHandler(this.label3_Click_1);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox1.Location = new System.Drawing.Point(272, 44);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.TabIndex = 12;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click_1);
			// 
			// labelVerificar
			// 
			this.labelVerificar.AutoSize = true;
			this.labelVerificar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelVerificar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelVerificar.ForeColor = System.Drawing.Color.FromArgb(5, 109, 183);
			this.labelVerificar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelVerificar.Location = new System.Drawing.Point(528, 60);
			this.labelVerificar.Name = "labelVerificar";
			this.labelVerificar.Size = new System.Drawing.Size(50, 18);
			this.labelVerificar.TabIndex = 11;
			this.labelVerificar.Text = "Verify";
			this.labelVerificar.Click += new System.EventHandler(this.labelVerificar_Click);
			// 
			// labelFirmar
			// 
			this.labelFirmar.AutoSize = true;
			this.labelFirmar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelFirmar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelFirmar.ForeColor = System.Drawing.Color.FromArgb(5, 109, 183);
			this.labelFirmar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelFirmar.Location = new System.Drawing.Point(159, 60);
			this.labelFirmar.Name = "labelFirmar";
			this.labelFirmar.Size = new System.Drawing.Size(41, 18);
			this.labelFirmar.TabIndex = 10;
			this.labelFirmar.Text = "Sign";
			this.labelFirmar.Click += new System.EventHandler(this.labelFirmar_Click);
			// 
			// useDefaultCheck
			// 
			this.useDefaultCheck.AutoSize = true;
			this.useDefaultCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.useDefaultCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.useDefaultCheck.Location = new System.Drawing.Point(11, 21);
			this.useDefaultCheck.Name = "useDefaultCheck";
			this.useDefaultCheck.Size = new System.Drawing.Size(380, 19);
			this.useDefaultCheck.TabIndex = 9;
			this.useDefaultCheck.Text = "Start by default chosen application next time MisaTo starts up";
			this.useDefaultCheck.UseVisualStyleBackColor = true;
			this.useDefaultCheck.Visible = false;
			// 
			// pictureBoxVerificar
			// 
			this.pictureBoxVerificar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxVerificar.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxVerificar.Image")));
			this.pictureBoxVerificar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBoxVerificar.Location = new System.Drawing.Point(480, 44);
			this.pictureBoxVerificar.Name = "pictureBoxVerificar";
			this.pictureBoxVerificar.Size = new System.Drawing.Size(48, 48);
			this.pictureBoxVerificar.TabIndex = 8;
			this.pictureBoxVerificar.TabStop = false;
			this.pictureBoxVerificar.Click += new System.EventHandler(this.pictureBoxVerificar_Click);
			// 
			// pictureBoxFirmar
			// 
			this.pictureBoxFirmar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxFirmar.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFirmar.Image")));
			this.pictureBoxFirmar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBoxFirmar.Location = new System.Drawing.Point(111, 44);
			this.pictureBoxFirmar.Name = "pictureBoxFirmar";
			this.pictureBoxFirmar.Size = new System.Drawing.Size(48, 48);
			this.pictureBoxFirmar.TabIndex = 0;
			this.pictureBoxFirmar.TabStop = false;
			this.pictureBoxFirmar.Click += new System.EventHandler(this.pictureBoxFirmar_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.groupBox2.Controls.Add(this.labelActualizar);
			this.groupBox2.Controls.Add(this.labelSoporte);
			this.groupBox2.Controls.Add(this.labelAyuda);
			this.groupBox2.Controls.Add(this.labelLicense);
			this.groupBox2.Controls.Add(this.labelOpciones);
			this.groupBox2.Controls.Add(this.pictureBox8);
			this.groupBox2.Controls.Add(this.pictureBox7);
			this.groupBox2.Controls.Add(this.pictureBox6);
			this.groupBox2.Controls.Add(this.pictureBox5);
			this.groupBox2.Controls.Add(this.pictureBox4);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.groupBox2.ForeColor = System.Drawing.Color.Black;
			this.groupBox2.Location = new System.Drawing.Point(16, 264);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(224, 272);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Services";
			// 
			// labelActualizar
			// 
			this.labelActualizar.AutoSize = true;
			this.labelActualizar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelActualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelActualizar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelActualizar.Location = new System.Drawing.Point(44, 232);
			this.labelActualizar.Name = "labelActualizar";
			this.labelActualizar.Size = new System.Drawing.Size(53, 16);
			this.labelActualizar.TabIndex = 9;
			this.labelActualizar.Text = "Update";
			this.labelActualizar.Click += new System.EventHandler(this.labelActualizar_Click);
			// 
			// labelSoporte
			// 
			this.labelSoporte.AutoSize = true;
			this.labelSoporte.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSoporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelSoporte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSoporte.Location = new System.Drawing.Point(44, 184);
			this.labelSoporte.Name = "labelSoporte";
			this.labelSoporte.Size = new System.Drawing.Size(55, 16);
			this.labelSoporte.TabIndex = 8;
			this.labelSoporte.Text = "Support";
			this.labelSoporte.Click += new System.EventHandler(this.labelSoporte_Click);
			// 
			// labelAyuda
			// 
			this.labelAyuda.AutoSize = true;
			this.labelAyuda.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelAyuda.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelAyuda.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelAyuda.Location = new System.Drawing.Point(44, 136);
			this.labelAyuda.Name = "labelAyuda";
			this.labelAyuda.Size = new System.Drawing.Size(84, 16);
			this.labelAyuda.TabIndex = 7;
			this.labelAyuda.Text = "User Manual";
			this.labelAyuda.Click += new System.EventHandler(this.labelAyuda_Click);
			// 
			// labelOpciones
			// 
			this.labelOpciones.AutoSize = true;
			this.labelOpciones.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelOpciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelOpciones.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelOpciones.Location = new System.Drawing.Point(44, 40);
			this.labelOpciones.Name = "labelOpciones";
			this.labelOpciones.Size = new System.Drawing.Size(95, 16);
			this.labelOpciones.TabIndex = 5;
			this.labelOpciones.Text = "Global options";
			this.labelOpciones.Click += new System.EventHandler(this.labelOpciones_Click);
			// 
			// pictureBox8
			// 
			this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox8.Location = new System.Drawing.Point(11, 223);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(32, 32);
			this.pictureBox8.TabIndex = 4;
			this.pictureBox8.TabStop = false;
			this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
			// 
			// pictureBox7
			// 
			this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox7.Location = new System.Drawing.Point(11, 174);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(32, 32);
			this.pictureBox7.TabIndex = 3;
			this.pictureBox7.TabStop = false;
			this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
			// 
			// pictureBox6
			// 
			this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox6.Location = new System.Drawing.Point(11, 127);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(32, 32);
			this.pictureBox6.TabIndex = 2;
			this.pictureBox6.TabStop = false;
			this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
			// 
			// pictureBox5
			// 
			this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox5.Location = new System.Drawing.Point(11, 79);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(32, 32);
			this.pictureBox5.TabIndex = 1;
			this.pictureBox5.TabStop = false;
			this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
			// 
			// pictureBox4
			// 
			this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox4.Location = new System.Drawing.Point(11, 31);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(32, 32);
			this.pictureBox4.TabIndex = 0;
			this.pictureBox4.TabStop = false;
			this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
			// 
			// panelWork
			// 
			this.panelWork.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panelWork.Controls.Add(this.panelControl);
			this.panelWork.ForeColor = System.Drawing.Color.Black;
			this.panelWork.Location = new System.Drawing.Point(210, 44);
			this.panelWork.Name = "panelWork";
			this.panelWork.Size = new System.Drawing.Size(740, 550);
			this.panelWork.TabIndex = 8;
			// 
			// panelControl
			// 
			this.panelControl.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panelControl.Controls.Add(this.groupBox3);
			this.panelControl.Controls.Add(this.groupBox1);
			this.panelControl.Controls.Add(this.panel2);
			this.panelControl.Controls.Add(this.groupBox2);
			this.panelControl.Controls.Add(this.panelInfoPersonal);
			this.panelControl.Controls.Add(this.panelMelrotorNews);
			this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl.Location = new System.Drawing.Point(0, 0);
			this.panelControl.Name = "panelControl";
			this.panelControl.Size = new System.Drawing.Size(740, 550);
			this.panelControl.TabIndex = 9;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.groupBox3.ForeColor = System.Drawing.Color.Black;
			this.groupBox3.Location = new System.Drawing.Point(16, 176);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(712, 64);
			this.groupBox3.TabIndex = 12;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "For your Security";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(5, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(691, 32);
			this.label1.TabIndex = 0;
			this.label1.Text = "Keep MisaTo always updated. The application is in constant development and supervision to adapt it quickly to any cryptographic new.";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Location = new System.Drawing.Point(280, 408);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(448, 38);
			this.panel2.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.label2.ForeColor = System.Drawing.Color.FromArgb(253, 190, 20);
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(349, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(91, 15);
			this.label2.TabIndex = 11;
			this.label2.Text = "subscribe (+)";
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label4.Location = new System.Drawing.Point(16, 4);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(69, 23);
			this.label4.TabIndex = 10;
			this.label4.Text = "Notices";
			// 
			// panelInfoPersonal
			// 
			this.panelInfoPersonal.Location = new System.Drawing.Point(280, 264);
			this.panelInfoPersonal.Name = "panelInfoPersonal";
			this.panelInfoPersonal.Size = new System.Drawing.Size(448, 136);
			this.panelInfoPersonal.TabIndex = 14;
			// 
			// panelMelrotorNews
			// 
			this.panelMelrotorNews.Controls.Add(this.tableNews);
			this.panelMelrotorNews.Controls.Add(this.newsWait);
			this.panelMelrotorNews.Location = new System.Drawing.Point(280, 408);
			this.panelMelrotorNews.Name = "panelMelrotorNews";
			this.panelMelrotorNews.Size = new System.Drawing.Size(448, 136);
			this.panelMelrotorNews.TabIndex = 15;
			// 
			// tableNews
			// 
			this.tableNews.AutoSize = true;
			this.tableNews.ColumnCount = 1;
			this.tableNews.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableNews.Location = new System.Drawing.Point(0, 40);
			this.tableNews.MaximumSize = new System.Drawing.Size(447, 1000);
			this.tableNews.MinimumSize = new System.Drawing.Size(447, 0);
			this.tableNews.Name = "tableNews";
			this.tableNews.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tableNews.RowCount = 1;
			this.tableNews.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableNews.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableNews.Size = new System.Drawing.Size(447, 21);
			this.tableNews.TabIndex = 10;
			// 
			// newsWait
			// 
			this.newsWait.Image = Properties.Resources.xsnews_loading;
			this.newsWait.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.newsWait.Location = new System.Drawing.Point(200, 64);
			this.newsWait.Name = "newsWait";
			this.newsWait.Size = new System.Drawing.Size(54, 55);
			this.newsWait.TabIndex = 11;
			this.newsWait.TabStop = false;
			this.newsWait.Visible = false;
			// 
			// labelSoportePie
			// 
			this.labelSoportePie.AutoSize = true;
			this.labelSoportePie.BackColor = System.Drawing.Color.Transparent;
			this.labelSoportePie.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSoportePie.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelSoportePie.ForeColor = System.Drawing.Color.White;
			this.labelSoportePie.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSoportePie.Location = new System.Drawing.Point(5, 618);
			this.labelSoportePie.Name = "labelSoportePie";
			this.labelSoportePie.Size = new System.Drawing.Size(58, 17);
			this.labelSoportePie.TabIndex = 9;
			this.labelSoportePie.Text = "Support";
			this.labelSoportePie.Click += new System.EventHandler(this.labelSoportePie_Click);
			// 
			// labelActualizaPie
			// 
			this.labelActualizaPie.AutoSize = true;
			this.labelActualizaPie.BackColor = System.Drawing.Color.Transparent;
			this.labelActualizaPie.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelActualizaPie.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelActualizaPie.ForeColor = System.Drawing.Color.White;
			this.labelActualizaPie.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelActualizaPie.Location = new System.Drawing.Point(85, 618);
			this.labelActualizaPie.Name = "labelActualizaPie";
			this.labelActualizaPie.Size = new System.Drawing.Size(54, 17);
			this.labelActualizaPie.TabIndex = 10;
			this.labelActualizaPie.Text = "Update";
			this.labelActualizaPie.Click += new System.EventHandler(this.labelActualizaPie_Click);
			// 
			// separator1
			// 
			this.separator1.AutoSize = true;
			this.separator1.BackColor = System.Drawing.Color.Transparent;
			this.separator1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.separator1.ForeColor = System.Drawing.Color.White;
			this.separator1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.separator1.Location = new System.Drawing.Point(75, 617);
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(12, 16);
			this.separator1.TabIndex = 12;
			this.separator1.Text = "|";
			// 
			// separator2
			// 
			this.separator2.AutoSize = true;
			this.separator2.BackColor = System.Drawing.Color.Transparent;
			this.separator2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.separator2.ForeColor = System.Drawing.Color.White;
			this.separator2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.separator2.Location = new System.Drawing.Point(162, 617);
			this.separator2.Name = "separator2";
			this.separator2.Size = new System.Drawing.Size(12, 16);
			this.separator2.TabIndex = 13;
			this.separator2.Text = "|";
			// 
			// labelAcercade
			// 
			this.labelAcercade.AutoSize = true;
			this.labelAcercade.BackColor = System.Drawing.Color.Transparent;
			this.labelAcercade.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelAcercade.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelAcercade.ForeColor = System.Drawing.Color.White;
			this.labelAcercade.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelAcercade.Location = new System.Drawing.Point(284, 618);
			this.labelAcercade.Name = "labelAcercade";
			this.labelAcercade.Size = new System.Drawing.Size(116, 17);
			this.labelAcercade.TabIndex = 18;
			this.labelAcercade.Text = "About MisaTo";
			this.labelAcercade.Click += new System.EventHandler(this.labelAcercade_Click);
			// 
			// separator3
			// 
			this.separator3.AutoSize = true;
			this.separator3.BackColor = System.Drawing.Color.Transparent;
			this.separator3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.separator3.ForeColor = System.Drawing.Color.White;
			this.separator3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.separator3.Location = new System.Drawing.Point(274, 617);
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(12, 16);
			this.separator3.TabIndex = 19;
			this.separator3.Text = "|";
			// 
			// panelClick
			// 
			this.panelClick.BackColor = System.Drawing.Color.Transparent;
			this.panelClick.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelClick.Location = new System.Drawing.Point(15, 12);
			this.panelClick.Name = "panelClick";
			this.panelClick.Size = new System.Drawing.Size(189, 57);
			this.panelClick.TabIndex = 20;
			this.panelClick.Click += new System.EventHandler(this.panelClick_Click);
			// 
			// panelButtons
			// 
			this.panelButtons.AutoScroll = true;
			this.panelButtons.BackColor = System.Drawing.Color.Transparent;
			this.panelButtons.ForeColor = System.Drawing.Color.Black;
			this.panelButtons.Location = new System.Drawing.Point(5, 120);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(201, 464);
			this.panelButtons.TabIndex = 17;
			// 
			// labelLicense
			// 
			this.labelLicense.AutoSize = true;
			this.labelLicense.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelLicense.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelLicense.Location = new System.Drawing.Point(44, 88);
			this.labelLicense.Name = "labelLicense";
			this.labelLicense.Size = new System.Drawing.Size(83, 16);
			this.labelLicense.TabIndex = 6;
			this.labelLicense.Text = "User license";
			this.labelLicense.Click += new System.EventHandler(this.labelLicense_Click);
			// 
			// labelLicensePie
			// 
			this.labelLicensePie.AutoSize = true;
			this.labelLicensePie.BackColor = System.Drawing.Color.Transparent;
			this.labelLicensePie.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelLicensePie.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelLicensePie.ForeColor = System.Drawing.Color.White;
			this.labelLicensePie.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelLicensePie.Location = new System.Drawing.Point(173, 618);
			this.labelLicensePie.Name = "labelLicensePie";
			this.labelLicensePie.Size = new System.Drawing.Size(86, 17);
			this.labelLicensePie.TabIndex = 11;
			this.labelLicensePie.Text = "User license";
			this.labelLicensePie.Click += new System.EventHandler(this.labelLicensePie_Click);
			// 
			// MainSuite
			// 
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = Properties.Resources.fondo_misato_suite;
			this.ClientSize = new System.Drawing.Size(958, 639);
			this.Controls.Add(this.panelClick);
			this.Controls.Add(this.separator3);
			this.Controls.Add(this.labelAcercade);
			this.Controls.Add(this.panelButtons);
			this.Controls.Add(this.panelWork);
			this.Controls.Add(this.separator2);
			this.Controls.Add(this.separator1);
			this.Controls.Add(this.labelLicensePie);
			this.Controls.Add(this.labelActualizaPie);
			this.Controls.Add(this.labelSoportePie);
			this.Controls.Add(this.panelMenu);
			this.Controls.Add(this.pictureBoxPanelControl);
			this.Controls.Add(this.labelPanelControl);
			this.Controls.Add(this.labelNamePlugin);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.Transparent;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "MainSuite";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MisaTo";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPanelControl)).EndInit();
			this.panelMenu.ResumeLayout(false);
			this.panelMenu.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerificar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirmar)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.panelWork.ResumeLayout(false);
			this.panelControl.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panelMelrotorNews.ResumeLayout(false);
			this.panelMelrotorNews.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.newsWait)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
