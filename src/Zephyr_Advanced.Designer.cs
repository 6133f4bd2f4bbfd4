namespace BradeDor
{
	public partial class Zephyr_Advanced : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BradeDor.Zephyr_Advanced));
			this.groupBox_Registers = new System.Windows.Forms.GroupBox();
			this.label_01_05 = new System.Windows.Forms.Label();
			this.label_01_04 = new System.Windows.Forms.Label();
			this.label_01_03 = new System.Windows.Forms.Label();
			this.label_01_02 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label_15_01 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label_15_02 = new System.Windows.Forms.Label();
			this.label_12_03 = new System.Windows.Forms.Label();
			this.label_15_00 = new System.Windows.Forms.Label();
			this.label_08_04 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label_14_03 = new System.Windows.Forms.Label();
			this.label_07_04 = new System.Windows.Forms.Label();
			this.label_14_01 = new System.Windows.Forms.Label();
			this.label_12_01 = new System.Windows.Forms.Label();
			this.label_14_02 = new System.Windows.Forms.Label();
			this.label_14_00 = new System.Windows.Forms.Label();
			this.label_12_02 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label_13_03 = new System.Windows.Forms.Label();
			this.label_12_00 = new System.Windows.Forms.Label();
			this.label_13_01 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.label_07_02 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label_07_00 = new System.Windows.Forms.Label();
			this.label_13_02 = new System.Windows.Forms.Label();
			this.label_07_01 = new System.Windows.Forms.Label();
			this.label_11_03 = new System.Windows.Forms.Label();
			this.label_07_03 = new System.Windows.Forms.Label();
			this.label_13_00 = new System.Windows.Forms.Label();
			this.label_10_01 = new System.Windows.Forms.Label();
			this.label_11_01 = new System.Windows.Forms.Label();
			this.label_08_03 = new System.Windows.Forms.Label();
			this.label_11_00 = new System.Windows.Forms.Label();
			this.label_10_00 = new System.Windows.Forms.Label();
			this.label_11_02 = new System.Windows.Forms.Label();
			this.label_06_04 = new System.Windows.Forms.Label();
			this.label_08_01 = new System.Windows.Forms.Label();
			this.label_09_04 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label_09_03 = new System.Windows.Forms.Label();
			this.label_08_00 = new System.Windows.Forms.Label();
			this.label_09_01 = new System.Windows.Forms.Label();
			this.label_09_00 = new System.Windows.Forms.Label();
			this.label_08_02 = new System.Windows.Forms.Label();
			this.label_09_02 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label_Reg1_Bit0 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label_00_00 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.label_06_03 = new System.Windows.Forms.Label();
			this.label_00_01 = new System.Windows.Forms.Label();
			this.label_06_02 = new System.Windows.Forms.Label();
			this.label_01_00 = new System.Windows.Forms.Label();
			this.label_06_01 = new System.Windows.Forms.Label();
			this.label_01_01 = new System.Windows.Forms.Label();
			this.label_06_00 = new System.Windows.Forms.Label();
			this.label_02_00 = new System.Windows.Forms.Label();
			this.label_05_03 = new System.Windows.Forms.Label();
			this.label_02_01 = new System.Windows.Forms.Label();
			this.label_05_02 = new System.Windows.Forms.Label();
			this.label_02_02 = new System.Windows.Forms.Label();
			this.label_05_01 = new System.Windows.Forms.Label();
			this.label_05_00 = new System.Windows.Forms.Label();
			this.label_03_00 = new System.Windows.Forms.Label();
			this.label_00_03 = new System.Windows.Forms.Label();
			this.label_03_01 = new System.Windows.Forms.Label();
			this.label_00_02 = new System.Windows.Forms.Label();
			this.label_03_02 = new System.Windows.Forms.Label();
			this.label_04_01 = new System.Windows.Forms.Label();
			this.label_03_03 = new System.Windows.Forms.Label();
			this.label_04_00 = new System.Windows.Forms.Label();
			this.label_ReadTime = new System.Windows.Forms.Label();
			this.button_Write = new System.Windows.Forms.Button();
			this.button_Read = new System.Windows.Forms.Button();
			this.textBoxRead = new System.Windows.Forms.TextBox();
			this.textBoxWrite = new System.Windows.Forms.TextBox();
			this.debugConsole = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.button_Calibrate = new System.Windows.Forms.Button();
			this.button_BlowFuses = new System.Windows.Forms.Button();
			this.checkBox_LockSettings = new System.Windows.Forms.CheckBox();
			this.textBox_RefOut = new System.Windows.Forms.TextBox();
			this.groupBox_PLL1 = new System.Windows.Forms.GroupBox();
			this.OE2_override = new System.Windows.Forms.CheckBox();
			this.OE2 = new System.Windows.Forms.CheckBox();
			this.OE1_override = new System.Windows.Forms.CheckBox();
			this.OE1 = new System.Windows.Forms.CheckBox();
			this.label_Range1 = new System.Windows.Forms.Label();
			this.comboBox_OutMode1 = new System.Windows.Forms.ComboBox();
			this.label_Mash1 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox_Mash1 = new System.Windows.Forms.TextBox();
			this.comboBox_OutMode2 = new System.Windows.Forms.ComboBox();
			this.textBox_Out2 = new System.Windows.Forms.TextBox();
			this.label_Cp1 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.textBox_Out1 = new System.Windows.Forms.TextBox();
			this.textBox_Cp1 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.textBox_Range1 = new System.Windows.Forms.TextBox();
			this.label_VCO1 = new System.Windows.Forms.Label();
			this.textBox_Div1 = new System.Windows.Forms.TextBox();
			this.checkBox_Auto1 = new System.Windows.Forms.CheckBox();
			this.label_Div1 = new System.Windows.Forms.Label();
			this.textBox_Div2 = new System.Windows.Forms.TextBox();
			this.label_Div2 = new System.Windows.Forms.Label();
			this.textBox_FB1 = new System.Windows.Forms.TextBox();
			this.textBox_VCO1 = new System.Windows.Forms.TextBox();
			this.label_FB1 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.comboBox_Ref1 = new System.Windows.Forms.ComboBox();
			this.checkBox_KVCO1 = new System.Windows.Forms.CheckBox();
			this.comboBox_OutModeRef = new System.Windows.Forms.ComboBox();
			this.groupBox_PLL2 = new System.Windows.Forms.GroupBox();
			this.OE4_override = new System.Windows.Forms.CheckBox();
			this.OE4 = new System.Windows.Forms.CheckBox();
			this.OE3_override = new System.Windows.Forms.CheckBox();
			this.OE3 = new System.Windows.Forms.CheckBox();
			this.label_Range2 = new System.Windows.Forms.Label();
			this.label_Cp2 = new System.Windows.Forms.Label();
			this.label_Mash2 = new System.Windows.Forms.Label();
			this.textBox_Mash2 = new System.Windows.Forms.TextBox();
			this.textBox_Cp2 = new System.Windows.Forms.TextBox();
			this.textBox_Range2 = new System.Windows.Forms.TextBox();
			this.textBox_Div4 = new System.Windows.Forms.TextBox();
			this.checkBox_Auto2 = new System.Windows.Forms.CheckBox();
			this.label_Div4 = new System.Windows.Forms.Label();
			this.label_VCO2 = new System.Windows.Forms.Label();
			this.textBox_VCO2 = new System.Windows.Forms.TextBox();
			this.textBox_Div3 = new System.Windows.Forms.TextBox();
			this.label_FB2 = new System.Windows.Forms.Label();
			this.label_Div3 = new System.Windows.Forms.Label();
			this.textBox_FB2 = new System.Windows.Forms.TextBox();
			this.comboBox_OutMode4 = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.comboBox_OutMode3 = new System.Windows.Forms.ComboBox();
			this.textBox_Out4 = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.textBox_Out3 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.comboBox_Ref2 = new System.Windows.Forms.ComboBox();
			this.checkBox_KVCO2 = new System.Windows.Forms.CheckBox();
			this.label24 = new System.Windows.Forms.Label();
			this.comboBox_ppm = new System.Windows.Forms.ComboBox();
			this.textBox_trim = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.textBox_Xtal1 = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label_txtDump = new System.Windows.Forms.Label();
			this.button_ClearComments = new System.Windows.Forms.Button();
			this.txtDump = new System.Windows.Forms.TextBox();
			this.button_Validate = new System.Windows.Forms.Button();
			this.checkBox_Advanced = new System.Windows.Forms.CheckBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.selectHardwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.enablePollingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.loadAllRegistersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAllRegistersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.calibrationOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pLL1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pLL2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.debugWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.crystalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showWarningsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.frequencyTableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.programmerDebugToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripTextBox_Password = new System.Windows.Forms.ToolStripTextBox();
			this.autoCalculateAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.textBox_ChipId = new System.Windows.Forms.TextBox();
			this.label_chipId = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label_RefIn = new System.Windows.Forms.Label();
			this.numericUpDown_RefDiv = new System.Windows.Forms.NumericUpDown();
			this.checkBox_DiffInput = new System.Windows.Forms.CheckBox();
			this.textBox_ExtRef = new System.Windows.Forms.TextBox();
			this.textBox_Xtal2 = new System.Windows.Forms.TextBox();
			this.comboBox_RefOutSource = new System.Windows.Forms.ComboBox();
			this.comboBox_Xtal2Enable = new System.Windows.Forms.ComboBox();
			this.button_ShowWizard = new System.Windows.Forms.Button();
			this.radioButtonPLL1 = new System.Windows.Forms.RadioButton();
			this.radioButtonPLL2 = new System.Windows.Forms.RadioButton();
			this.OERef_override = new System.Windows.Forms.CheckBox();
			this.OERef = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.textBox_CMOSTrim = new System.Windows.Forms.TextBox();
			this.label_CmosEdgerate = new System.Windows.Forms.Label();
			this.groupBox_Xtal1Settings = new System.Windows.Forms.GroupBox();
			this.checkBox_Xtal1Ftrim = new System.Windows.Forms.CheckBox();
			this.textBox_Xtal1CapTrim = new System.Windows.Forms.TextBox();
			this.textBox_Xtal1Gain = new System.Windows.Forms.TextBox();
			this.label_Xtal1Cap = new System.Windows.Forms.Label();
			this.label_Xtal1Gain = new System.Windows.Forms.Label();
			this.label_BoardID = new System.Windows.Forms.Label();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.button1 = new System.Windows.Forms.Button();
			this.label34 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label_ADC1 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.groupBox_Diagnostic = new System.Windows.Forms.GroupBox();
			this.label54 = new System.Windows.Forms.Label();
			this.label_ADC7 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.label_ADC6 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.label_ADC5 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.label_ADC4 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label_ADC3 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label_ADC2 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label_ADC0 = new System.Windows.Forms.Label();
			this.button_Diagnostics = new System.Windows.Forms.Button();
			this.groupBox_Xtals = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label36 = new System.Windows.Forms.Label();
			this.button_FuseReset = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.button_FuseBlow = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.button_sync = new System.Windows.Forms.Button();
			this.groupBox_Registers.SuspendLayout();
			this.groupBox_PLL1.SuspendLayout();
			this.groupBox_PLL2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RefDiv)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox_Xtal1Settings.SuspendLayout();
			this.groupBox_Diagnostic.SuspendLayout();
			this.groupBox_Xtals.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Registers
			// 
			this.groupBox_Registers.AutoSize = true;
			this.groupBox_Registers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox_Registers.Controls.Add(this.label_01_05);
			this.groupBox_Registers.Controls.Add(this.label_01_04);
			this.groupBox_Registers.Controls.Add(this.label_01_03);
			this.groupBox_Registers.Controls.Add(this.label_01_02);
			this.groupBox_Registers.Controls.Add(this.label17);
			this.groupBox_Registers.Controls.Add(this.label_15_01);
			this.groupBox_Registers.Controls.Add(this.label5);
			this.groupBox_Registers.Controls.Add(this.label_15_02);
			this.groupBox_Registers.Controls.Add(this.label_12_03);
			this.groupBox_Registers.Controls.Add(this.label_15_00);
			this.groupBox_Registers.Controls.Add(this.label_08_04);
			this.groupBox_Registers.Controls.Add(this.label4);
			this.groupBox_Registers.Controls.Add(this.label12);
			this.groupBox_Registers.Controls.Add(this.label_14_03);
			this.groupBox_Registers.Controls.Add(this.label_07_04);
			this.groupBox_Registers.Controls.Add(this.label_14_01);
			this.groupBox_Registers.Controls.Add(this.label_12_01);
			this.groupBox_Registers.Controls.Add(this.label_14_02);
			this.groupBox_Registers.Controls.Add(this.label_14_00);
			this.groupBox_Registers.Controls.Add(this.label_12_02);
			this.groupBox_Registers.Controls.Add(this.label2);
			this.groupBox_Registers.Controls.Add(this.label7);
			this.groupBox_Registers.Controls.Add(this.label_13_03);
			this.groupBox_Registers.Controls.Add(this.label_12_00);
			this.groupBox_Registers.Controls.Add(this.label_13_01);
			this.groupBox_Registers.Controls.Add(this.label64);
			this.groupBox_Registers.Controls.Add(this.label_07_02);
			this.groupBox_Registers.Controls.Add(this.label6);
			this.groupBox_Registers.Controls.Add(this.label_07_00);
			this.groupBox_Registers.Controls.Add(this.label_13_02);
			this.groupBox_Registers.Controls.Add(this.label_07_01);
			this.groupBox_Registers.Controls.Add(this.label_11_03);
			this.groupBox_Registers.Controls.Add(this.label_07_03);
			this.groupBox_Registers.Controls.Add(this.label_13_00);
			this.groupBox_Registers.Controls.Add(this.label_10_01);
			this.groupBox_Registers.Controls.Add(this.label_11_01);
			this.groupBox_Registers.Controls.Add(this.label_08_03);
			this.groupBox_Registers.Controls.Add(this.label_11_00);
			this.groupBox_Registers.Controls.Add(this.label_10_00);
			this.groupBox_Registers.Controls.Add(this.label_11_02);
			this.groupBox_Registers.Controls.Add(this.label_06_04);
			this.groupBox_Registers.Controls.Add(this.label_08_01);
			this.groupBox_Registers.Controls.Add(this.label_09_04);
			this.groupBox_Registers.Controls.Add(this.label58);
			this.groupBox_Registers.Controls.Add(this.label3);
			this.groupBox_Registers.Controls.Add(this.label_09_03);
			this.groupBox_Registers.Controls.Add(this.label_08_00);
			this.groupBox_Registers.Controls.Add(this.label_09_01);
			this.groupBox_Registers.Controls.Add(this.label_09_00);
			this.groupBox_Registers.Controls.Add(this.label_08_02);
			this.groupBox_Registers.Controls.Add(this.label_09_02);
			this.groupBox_Registers.Controls.Add(this.label63);
			this.groupBox_Registers.Controls.Add(this.label_Reg1_Bit0);
			this.groupBox_Registers.Controls.Add(this.label62);
			this.groupBox_Registers.Controls.Add(this.label60);
			this.groupBox_Registers.Controls.Add(this.label61);
			this.groupBox_Registers.Controls.Add(this.label_00_00);
			this.groupBox_Registers.Controls.Add(this.label59);
			this.groupBox_Registers.Controls.Add(this.label_06_03);
			this.groupBox_Registers.Controls.Add(this.label_00_01);
			this.groupBox_Registers.Controls.Add(this.label_06_02);
			this.groupBox_Registers.Controls.Add(this.label_01_00);
			this.groupBox_Registers.Controls.Add(this.label_06_01);
			this.groupBox_Registers.Controls.Add(this.label_01_01);
			this.groupBox_Registers.Controls.Add(this.label_06_00);
			this.groupBox_Registers.Controls.Add(this.label_02_00);
			this.groupBox_Registers.Controls.Add(this.label_05_03);
			this.groupBox_Registers.Controls.Add(this.label_02_01);
			this.groupBox_Registers.Controls.Add(this.label_05_02);
			this.groupBox_Registers.Controls.Add(this.label_02_02);
			this.groupBox_Registers.Controls.Add(this.label_05_01);
			this.groupBox_Registers.Controls.Add(this.label_05_00);
			this.groupBox_Registers.Controls.Add(this.label_03_00);
			this.groupBox_Registers.Controls.Add(this.label_00_03);
			this.groupBox_Registers.Controls.Add(this.label_03_01);
			this.groupBox_Registers.Controls.Add(this.label_00_02);
			this.groupBox_Registers.Controls.Add(this.label_03_02);
			this.groupBox_Registers.Controls.Add(this.label_04_01);
			this.groupBox_Registers.Controls.Add(this.label_03_03);
			this.groupBox_Registers.Controls.Add(this.label_04_00);
			this.groupBox_Registers.Location = new System.Drawing.Point(593, 28);
			this.groupBox_Registers.Name = "groupBox_Registers";
			this.groupBox_Registers.Size = new System.Drawing.Size(167, 554);
			this.groupBox_Registers.TabIndex = 18;
			this.groupBox_Registers.TabStop = false;
			this.groupBox_Registers.Text = "Registers";
			this.groupBox_Registers.Visible = false;
			// 
			// label_01_05
			// 
			this.label_01_05.AutoSize = true;
			this.label_01_05.Location = new System.Drawing.Point(25, 158);
			this.label_01_05.Name = "label_01_05";
			this.label_01_05.Size = new System.Drawing.Size(55, 13);
			this.label_01_05.TabIndex = 92;
			this.label_01_05.Text = "00000000";
			// 
			// label_01_04
			// 
			this.label_01_04.AutoSize = true;
			this.label_01_04.Location = new System.Drawing.Point(25, 145);
			this.label_01_04.Name = "label_01_04";
			this.label_01_04.Size = new System.Drawing.Size(55, 13);
			this.label_01_04.TabIndex = 91;
			this.label_01_04.Text = "00000000";
			// 
			// label_01_03
			// 
			this.label_01_03.AutoSize = true;
			this.label_01_03.Location = new System.Drawing.Point(25, 132);
			this.label_01_03.Name = "label_01_03";
			this.label_01_03.Size = new System.Drawing.Size(55, 13);
			this.label_01_03.TabIndex = 90;
			this.label_01_03.Text = "00000000";
			// 
			// label_01_02
			// 
			this.label_01_02.AutoSize = true;
			this.label_01_02.Location = new System.Drawing.Point(25, 119);
			this.label_01_02.Name = "label_01_02";
			this.label_01_02.Size = new System.Drawing.Size(55, 13);
			this.label_01_02.TabIndex = 89;
			this.label_01_02.Text = "00000000";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(87, 476);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(22, 13);
			this.label17.TabIndex = 85;
			this.label17.Text = "15:";
			// 
			// label_15_01
			// 
			this.label_15_01.AutoSize = true;
			this.label_15_01.Location = new System.Drawing.Point(106, 489);
			this.label_15_01.Name = "label_15_01";
			this.label_15_01.Size = new System.Drawing.Size(55, 13);
			this.label_15_01.TabIndex = 87;
			this.label_15_01.Text = "00000000";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(86, 285);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(22, 13);
			this.label5.TabIndex = 70;
			this.label5.Text = "12:";
			// 
			// label_15_02
			// 
			this.label_15_02.AutoSize = true;
			this.label_15_02.Location = new System.Drawing.Point(106, 502);
			this.label_15_02.Name = "label_15_02";
			this.label_15_02.Size = new System.Drawing.Size(55, 13);
			this.label_15_02.TabIndex = 88;
			this.label_15_02.Text = "00000000";
			// 
			// label_12_03
			// 
			this.label_12_03.AutoSize = true;
			this.label_12_03.Location = new System.Drawing.Point(105, 324);
			this.label_12_03.Name = "label_12_03";
			this.label_12_03.Size = new System.Drawing.Size(55, 13);
			this.label_12_03.TabIndex = 74;
			this.label_12_03.Text = "00000000";
			// 
			// label_15_00
			// 
			this.label_15_00.AutoSize = true;
			this.label_15_00.Location = new System.Drawing.Point(106, 476);
			this.label_15_00.Name = "label_15_00";
			this.label_15_00.Size = new System.Drawing.Size(55, 13);
			this.label_15_00.TabIndex = 86;
			this.label_15_00.Text = "00000000";
			// 
			// label_08_04
			// 
			this.label_08_04.AutoSize = true;
			this.label_08_04.Location = new System.Drawing.Point(105, 78);
			this.label_08_04.Name = "label_08_04";
			this.label_08_04.Size = new System.Drawing.Size(55, 13);
			this.label_08_04.TabIndex = 52;
			this.label_08_04.Text = "00000000";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(86, 182);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(22, 13);
			this.label4.TabIndex = 59;
			this.label4.Text = "10:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(86, 415);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(22, 13);
			this.label12.TabIndex = 80;
			this.label12.Text = "14:";
			// 
			// label_14_03
			// 
			this.label_14_03.AutoSize = true;
			this.label_14_03.Location = new System.Drawing.Point(105, 454);
			this.label_14_03.Name = "label_14_03";
			this.label_14_03.Size = new System.Drawing.Size(55, 13);
			this.label_14_03.TabIndex = 84;
			this.label_14_03.Text = "00000000";
			// 
			// label_07_04
			// 
			this.label_07_04.AutoSize = true;
			this.label_07_04.Location = new System.Drawing.Point(25, 525);
			this.label_07_04.Name = "label_07_04";
			this.label_07_04.Size = new System.Drawing.Size(55, 13);
			this.label_07_04.TabIndex = 46;
			this.label_07_04.Text = "00000000";
			// 
			// label_14_01
			// 
			this.label_14_01.AutoSize = true;
			this.label_14_01.Location = new System.Drawing.Point(105, 428);
			this.label_14_01.Name = "label_14_01";
			this.label_14_01.Size = new System.Drawing.Size(55, 13);
			this.label_14_01.TabIndex = 82;
			this.label_14_01.Text = "00000000";
			// 
			// label_12_01
			// 
			this.label_12_01.AutoSize = true;
			this.label_12_01.Location = new System.Drawing.Point(105, 298);
			this.label_12_01.Name = "label_12_01";
			this.label_12_01.Size = new System.Drawing.Size(55, 13);
			this.label_12_01.TabIndex = 72;
			this.label_12_01.Text = "00000000";
			// 
			// label_14_02
			// 
			this.label_14_02.AutoSize = true;
			this.label_14_02.Location = new System.Drawing.Point(105, 441);
			this.label_14_02.Name = "label_14_02";
			this.label_14_02.Size = new System.Drawing.Size(55, 13);
			this.label_14_02.TabIndex = 83;
			this.label_14_02.Text = "00000000";
			// 
			// label_14_00
			// 
			this.label_14_00.AutoSize = true;
			this.label_14_00.Location = new System.Drawing.Point(105, 415);
			this.label_14_00.Name = "label_14_00";
			this.label_14_00.Size = new System.Drawing.Size(55, 13);
			this.label_14_00.TabIndex = 81;
			this.label_14_00.Text = "00000000";
			// 
			// label_12_02
			// 
			this.label_12_02.AutoSize = true;
			this.label_12_02.Location = new System.Drawing.Point(105, 311);
			this.label_12_02.Name = "label_12_02";
			this.label_12_02.Size = new System.Drawing.Size(55, 13);
			this.label_12_02.TabIndex = 73;
			this.label_12_02.Text = "00000000";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(86, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(16, 13);
			this.label2.TabIndex = 47;
			this.label2.Text = "8:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(87, 350);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(22, 13);
			this.label7.TabIndex = 75;
			this.label7.Text = "13:";
			// 
			// label_13_03
			// 
			this.label_13_03.AutoSize = true;
			this.label_13_03.Location = new System.Drawing.Point(106, 389);
			this.label_13_03.Name = "label_13_03";
			this.label_13_03.Size = new System.Drawing.Size(55, 13);
			this.label_13_03.TabIndex = 79;
			this.label_13_03.Text = "00000000";
			// 
			// label_12_00
			// 
			this.label_12_00.AutoSize = true;
			this.label_12_00.Location = new System.Drawing.Point(105, 285);
			this.label_12_00.Name = "label_12_00";
			this.label_12_00.Size = new System.Drawing.Size(55, 13);
			this.label_12_00.TabIndex = 71;
			this.label_12_00.Text = "00000000";
			// 
			// label_13_01
			// 
			this.label_13_01.AutoSize = true;
			this.label_13_01.Location = new System.Drawing.Point(106, 363);
			this.label_13_01.Name = "label_13_01";
			this.label_13_01.Size = new System.Drawing.Size(55, 13);
			this.label_13_01.TabIndex = 77;
			this.label_13_01.Text = "00000000";
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(6, 473);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(16, 13);
			this.label64.TabIndex = 23;
			this.label64.Text = "7:";
			// 
			// label_07_02
			// 
			this.label_07_02.AutoSize = true;
			this.label_07_02.Location = new System.Drawing.Point(25, 499);
			this.label_07_02.Name = "label_07_02";
			this.label_07_02.Size = new System.Drawing.Size(55, 13);
			this.label_07_02.TabIndex = 44;
			this.label_07_02.Text = "00000000";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(86, 220);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(22, 13);
			this.label6.TabIndex = 65;
			this.label6.Text = "11:";
			// 
			// label_07_00
			// 
			this.label_07_00.AutoSize = true;
			this.label_07_00.Location = new System.Drawing.Point(25, 473);
			this.label_07_00.Name = "label_07_00";
			this.label_07_00.Size = new System.Drawing.Size(55, 13);
			this.label_07_00.TabIndex = 42;
			this.label_07_00.Text = "00000000";
			// 
			// label_13_02
			// 
			this.label_13_02.AutoSize = true;
			this.label_13_02.Location = new System.Drawing.Point(106, 376);
			this.label_13_02.Name = "label_13_02";
			this.label_13_02.Size = new System.Drawing.Size(55, 13);
			this.label_13_02.TabIndex = 78;
			this.label_13_02.Text = "00000000";
			// 
			// label_07_01
			// 
			this.label_07_01.AutoSize = true;
			this.label_07_01.Location = new System.Drawing.Point(25, 486);
			this.label_07_01.Name = "label_07_01";
			this.label_07_01.Size = new System.Drawing.Size(55, 13);
			this.label_07_01.TabIndex = 43;
			this.label_07_01.Text = "00000000";
			// 
			// label_11_03
			// 
			this.label_11_03.AutoSize = true;
			this.label_11_03.Location = new System.Drawing.Point(105, 259);
			this.label_11_03.Name = "label_11_03";
			this.label_11_03.Size = new System.Drawing.Size(55, 13);
			this.label_11_03.TabIndex = 69;
			this.label_11_03.Text = "00000000";
			// 
			// label_07_03
			// 
			this.label_07_03.AutoSize = true;
			this.label_07_03.Location = new System.Drawing.Point(25, 512);
			this.label_07_03.Name = "label_07_03";
			this.label_07_03.Size = new System.Drawing.Size(55, 13);
			this.label_07_03.TabIndex = 45;
			this.label_07_03.Text = "00000000";
			// 
			// label_13_00
			// 
			this.label_13_00.AutoSize = true;
			this.label_13_00.Location = new System.Drawing.Point(106, 350);
			this.label_13_00.Name = "label_13_00";
			this.label_13_00.Size = new System.Drawing.Size(55, 13);
			this.label_13_00.TabIndex = 76;
			this.label_13_00.Text = "00000000";
			// 
			// label_10_01
			// 
			this.label_10_01.AutoSize = true;
			this.label_10_01.Location = new System.Drawing.Point(105, 195);
			this.label_10_01.Name = "label_10_01";
			this.label_10_01.Size = new System.Drawing.Size(55, 13);
			this.label_10_01.TabIndex = 61;
			this.label_10_01.Text = "00000000";
			// 
			// label_11_01
			// 
			this.label_11_01.AutoSize = true;
			this.label_11_01.Location = new System.Drawing.Point(105, 233);
			this.label_11_01.Name = "label_11_01";
			this.label_11_01.Size = new System.Drawing.Size(55, 13);
			this.label_11_01.TabIndex = 67;
			this.label_11_01.Text = "00000000";
			// 
			// label_08_03
			// 
			this.label_08_03.AutoSize = true;
			this.label_08_03.Location = new System.Drawing.Point(105, 65);
			this.label_08_03.Name = "label_08_03";
			this.label_08_03.Size = new System.Drawing.Size(55, 13);
			this.label_08_03.TabIndex = 51;
			this.label_08_03.Text = "00000000";
			// 
			// label_11_00
			// 
			this.label_11_00.AutoSize = true;
			this.label_11_00.Location = new System.Drawing.Point(105, 220);
			this.label_11_00.Name = "label_11_00";
			this.label_11_00.Size = new System.Drawing.Size(55, 13);
			this.label_11_00.TabIndex = 66;
			this.label_11_00.Text = "00000000";
			// 
			// label_10_00
			// 
			this.label_10_00.AutoSize = true;
			this.label_10_00.Location = new System.Drawing.Point(105, 182);
			this.label_10_00.Name = "label_10_00";
			this.label_10_00.Size = new System.Drawing.Size(55, 13);
			this.label_10_00.TabIndex = 60;
			this.label_10_00.Text = "00000000";
			// 
			// label_11_02
			// 
			this.label_11_02.AutoSize = true;
			this.label_11_02.Location = new System.Drawing.Point(105, 246);
			this.label_11_02.Name = "label_11_02";
			this.label_11_02.Size = new System.Drawing.Size(55, 13);
			this.label_11_02.TabIndex = 68;
			this.label_11_02.Text = "00000000";
			// 
			// label_06_04
			// 
			this.label_06_04.AutoSize = true;
			this.label_06_04.Location = new System.Drawing.Point(25, 448);
			this.label_06_04.Name = "label_06_04";
			this.label_06_04.Size = new System.Drawing.Size(55, 13);
			this.label_06_04.TabIndex = 44;
			this.label_06_04.Text = "00000000";
			// 
			// label_08_01
			// 
			this.label_08_01.AutoSize = true;
			this.label_08_01.Location = new System.Drawing.Point(105, 39);
			this.label_08_01.Name = "label_08_01";
			this.label_08_01.Size = new System.Drawing.Size(55, 13);
			this.label_08_01.TabIndex = 49;
			this.label_08_01.Text = "00000000";
			// 
			// label_09_04
			// 
			this.label_09_04.AutoSize = true;
			this.label_09_04.Location = new System.Drawing.Point(105, 156);
			this.label_09_04.Name = "label_09_04";
			this.label_09_04.Size = new System.Drawing.Size(55, 13);
			this.label_09_04.TabIndex = 58;
			this.label_09_04.Text = "00000000";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(6, 92);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(16, 13);
			this.label58.TabIndex = 16;
			this.label58.Text = "1:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(86, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(16, 13);
			this.label3.TabIndex = 53;
			this.label3.Text = "9:";
			// 
			// label_09_03
			// 
			this.label_09_03.AutoSize = true;
			this.label_09_03.Location = new System.Drawing.Point(105, 143);
			this.label_09_03.Name = "label_09_03";
			this.label_09_03.Size = new System.Drawing.Size(55, 13);
			this.label_09_03.TabIndex = 57;
			this.label_09_03.Text = "00000000";
			// 
			// label_08_00
			// 
			this.label_08_00.AutoSize = true;
			this.label_08_00.Location = new System.Drawing.Point(105, 26);
			this.label_08_00.Name = "label_08_00";
			this.label_08_00.Size = new System.Drawing.Size(55, 13);
			this.label_08_00.TabIndex = 48;
			this.label_08_00.Text = "00000000";
			// 
			// label_09_01
			// 
			this.label_09_01.AutoSize = true;
			this.label_09_01.Location = new System.Drawing.Point(105, 117);
			this.label_09_01.Name = "label_09_01";
			this.label_09_01.Size = new System.Drawing.Size(55, 13);
			this.label_09_01.TabIndex = 55;
			this.label_09_01.Text = "00000000";
			// 
			// label_09_00
			// 
			this.label_09_00.AutoSize = true;
			this.label_09_00.Location = new System.Drawing.Point(105, 104);
			this.label_09_00.Name = "label_09_00";
			this.label_09_00.Size = new System.Drawing.Size(55, 13);
			this.label_09_00.TabIndex = 54;
			this.label_09_00.Text = "00000000";
			// 
			// label_08_02
			// 
			this.label_08_02.AutoSize = true;
			this.label_08_02.Location = new System.Drawing.Point(105, 52);
			this.label_08_02.Name = "label_08_02";
			this.label_08_02.Size = new System.Drawing.Size(55, 13);
			this.label_08_02.TabIndex = 50;
			this.label_08_02.Text = "00000000";
			// 
			// label_09_02
			// 
			this.label_09_02.AutoSize = true;
			this.label_09_02.Location = new System.Drawing.Point(105, 130);
			this.label_09_02.Name = "label_09_02";
			this.label_09_02.Size = new System.Drawing.Size(55, 13);
			this.label_09_02.TabIndex = 56;
			this.label_09_02.Text = "00000000";
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(6, 396);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(16, 13);
			this.label63.TabIndex = 22;
			this.label63.Text = "6:";
			// 
			// label_Reg1_Bit0
			// 
			this.label_Reg1_Bit0.AutoSize = true;
			this.label_Reg1_Bit0.Location = new System.Drawing.Point(6, 26);
			this.label_Reg1_Bit0.Name = "label_Reg1_Bit0";
			this.label_Reg1_Bit0.Size = new System.Drawing.Size(16, 13);
			this.label_Reg1_Bit0.TabIndex = 15;
			this.label_Reg1_Bit0.Text = "0:";
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(6, 331);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(16, 13);
			this.label62.TabIndex = 21;
			this.label62.Text = "5:";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(6, 293);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(16, 13);
			this.label60.TabIndex = 19;
			this.label60.Text = "4:";
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(5, 228);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(16, 13);
			this.label61.TabIndex = 20;
			this.label61.Text = "3:";
			// 
			// label_00_00
			// 
			this.label_00_00.AutoSize = true;
			this.label_00_00.Location = new System.Drawing.Point(25, 26);
			this.label_00_00.Name = "label_00_00";
			this.label_00_00.Size = new System.Drawing.Size(55, 13);
			this.label_00_00.TabIndex = 18;
			this.label_00_00.Text = "00000000";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(5, 176);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(16, 13);
			this.label59.TabIndex = 18;
			this.label59.Text = "2:";
			// 
			// label_06_03
			// 
			this.label_06_03.AutoSize = true;
			this.label_06_03.Location = new System.Drawing.Point(25, 435);
			this.label_06_03.Name = "label_06_03";
			this.label_06_03.Size = new System.Drawing.Size(55, 13);
			this.label_06_03.TabIndex = 41;
			this.label_06_03.Text = "00000000";
			// 
			// label_00_01
			// 
			this.label_00_01.AutoSize = true;
			this.label_00_01.Location = new System.Drawing.Point(25, 39);
			this.label_00_01.Name = "label_00_01";
			this.label_00_01.Size = new System.Drawing.Size(55, 13);
			this.label_00_01.TabIndex = 19;
			this.label_00_01.Text = "00000000";
			// 
			// label_06_02
			// 
			this.label_06_02.AutoSize = true;
			this.label_06_02.Location = new System.Drawing.Point(25, 422);
			this.label_06_02.Name = "label_06_02";
			this.label_06_02.Size = new System.Drawing.Size(55, 13);
			this.label_06_02.TabIndex = 40;
			this.label_06_02.Text = "00000000";
			// 
			// label_01_00
			// 
			this.label_01_00.AutoSize = true;
			this.label_01_00.Location = new System.Drawing.Point(25, 92);
			this.label_01_00.Name = "label_01_00";
			this.label_01_00.Size = new System.Drawing.Size(55, 13);
			this.label_01_00.TabIndex = 20;
			this.label_01_00.Text = "00000000";
			// 
			// label_06_01
			// 
			this.label_06_01.AutoSize = true;
			this.label_06_01.Location = new System.Drawing.Point(25, 409);
			this.label_06_01.Name = "label_06_01";
			this.label_06_01.Size = new System.Drawing.Size(55, 13);
			this.label_06_01.TabIndex = 39;
			this.label_06_01.Text = "00000000";
			// 
			// label_01_01
			// 
			this.label_01_01.AutoSize = true;
			this.label_01_01.Location = new System.Drawing.Point(25, 105);
			this.label_01_01.Name = "label_01_01";
			this.label_01_01.Size = new System.Drawing.Size(55, 13);
			this.label_01_01.TabIndex = 21;
			this.label_01_01.Text = "00000000";
			// 
			// label_06_00
			// 
			this.label_06_00.AutoSize = true;
			this.label_06_00.Location = new System.Drawing.Point(25, 396);
			this.label_06_00.Name = "label_06_00";
			this.label_06_00.Size = new System.Drawing.Size(55, 13);
			this.label_06_00.TabIndex = 38;
			this.label_06_00.Text = "00000000";
			// 
			// label_02_00
			// 
			this.label_02_00.AutoSize = true;
			this.label_02_00.Location = new System.Drawing.Point(25, 176);
			this.label_02_00.Name = "label_02_00";
			this.label_02_00.Size = new System.Drawing.Size(55, 13);
			this.label_02_00.TabIndex = 22;
			this.label_02_00.Text = "00000000";
			// 
			// label_05_03
			// 
			this.label_05_03.AutoSize = true;
			this.label_05_03.Location = new System.Drawing.Point(25, 370);
			this.label_05_03.Name = "label_05_03";
			this.label_05_03.Size = new System.Drawing.Size(55, 13);
			this.label_05_03.TabIndex = 37;
			this.label_05_03.Text = "00000000";
			// 
			// label_02_01
			// 
			this.label_02_01.AutoSize = true;
			this.label_02_01.Location = new System.Drawing.Point(25, 189);
			this.label_02_01.Name = "label_02_01";
			this.label_02_01.Size = new System.Drawing.Size(55, 13);
			this.label_02_01.TabIndex = 23;
			this.label_02_01.Text = "00000000";
			// 
			// label_05_02
			// 
			this.label_05_02.AutoSize = true;
			this.label_05_02.Location = new System.Drawing.Point(25, 357);
			this.label_05_02.Name = "label_05_02";
			this.label_05_02.Size = new System.Drawing.Size(55, 13);
			this.label_05_02.TabIndex = 36;
			this.label_05_02.Text = "00000000";
			// 
			// label_02_02
			// 
			this.label_02_02.AutoSize = true;
			this.label_02_02.Location = new System.Drawing.Point(25, 202);
			this.label_02_02.Name = "label_02_02";
			this.label_02_02.Size = new System.Drawing.Size(55, 13);
			this.label_02_02.TabIndex = 24;
			this.label_02_02.Text = "00000000";
			// 
			// label_05_01
			// 
			this.label_05_01.AutoSize = true;
			this.label_05_01.Location = new System.Drawing.Point(25, 344);
			this.label_05_01.Name = "label_05_01";
			this.label_05_01.Size = new System.Drawing.Size(55, 13);
			this.label_05_01.TabIndex = 35;
			this.label_05_01.Text = "00000000";
			// 
			// label_05_00
			// 
			this.label_05_00.AutoSize = true;
			this.label_05_00.Location = new System.Drawing.Point(25, 331);
			this.label_05_00.Name = "label_05_00";
			this.label_05_00.Size = new System.Drawing.Size(55, 13);
			this.label_05_00.TabIndex = 34;
			this.label_05_00.Text = "00000000";
			// 
			// label_03_00
			// 
			this.label_03_00.AutoSize = true;
			this.label_03_00.Location = new System.Drawing.Point(25, 228);
			this.label_03_00.Name = "label_03_00";
			this.label_03_00.Size = new System.Drawing.Size(55, 13);
			this.label_03_00.TabIndex = 26;
			this.label_03_00.Text = "00000000";
			// 
			// label_00_03
			// 
			this.label_00_03.AutoSize = true;
			this.label_00_03.Location = new System.Drawing.Point(25, 65);
			this.label_00_03.Name = "label_00_03";
			this.label_00_03.Size = new System.Drawing.Size(55, 13);
			this.label_00_03.TabIndex = 33;
			this.label_00_03.Text = "00000000";
			// 
			// label_03_01
			// 
			this.label_03_01.AutoSize = true;
			this.label_03_01.Location = new System.Drawing.Point(25, 241);
			this.label_03_01.Name = "label_03_01";
			this.label_03_01.Size = new System.Drawing.Size(55, 13);
			this.label_03_01.TabIndex = 27;
			this.label_03_01.Text = "00000000";
			// 
			// label_00_02
			// 
			this.label_00_02.AutoSize = true;
			this.label_00_02.Location = new System.Drawing.Point(25, 52);
			this.label_00_02.Name = "label_00_02";
			this.label_00_02.Size = new System.Drawing.Size(55, 13);
			this.label_00_02.TabIndex = 32;
			this.label_00_02.Text = "00000000";
			// 
			// label_03_02
			// 
			this.label_03_02.AutoSize = true;
			this.label_03_02.Location = new System.Drawing.Point(25, 254);
			this.label_03_02.Name = "label_03_02";
			this.label_03_02.Size = new System.Drawing.Size(55, 13);
			this.label_03_02.TabIndex = 28;
			this.label_03_02.Text = "00000000";
			// 
			// label_04_01
			// 
			this.label_04_01.AutoSize = true;
			this.label_04_01.Location = new System.Drawing.Point(25, 306);
			this.label_04_01.Name = "label_04_01";
			this.label_04_01.Size = new System.Drawing.Size(55, 13);
			this.label_04_01.TabIndex = 31;
			this.label_04_01.Text = "00000000";
			// 
			// label_03_03
			// 
			this.label_03_03.AutoSize = true;
			this.label_03_03.Location = new System.Drawing.Point(25, 267);
			this.label_03_03.Name = "label_03_03";
			this.label_03_03.Size = new System.Drawing.Size(55, 13);
			this.label_03_03.TabIndex = 29;
			this.label_03_03.Text = "00000000";
			// 
			// label_04_00
			// 
			this.label_04_00.AutoSize = true;
			this.label_04_00.Location = new System.Drawing.Point(25, 293);
			this.label_04_00.Name = "label_04_00";
			this.label_04_00.Size = new System.Drawing.Size(55, 13);
			this.label_04_00.TabIndex = 30;
			this.label_04_00.Text = "00000000";
			// 
			// label_ReadTime
			// 
			this.label_ReadTime.AutoSize = true;
			this.label_ReadTime.Location = new System.Drawing.Point(257, 793);
			this.label_ReadTime.Name = "label_ReadTime";
			this.label_ReadTime.Size = new System.Drawing.Size(74, 13);
			this.label_ReadTime.TabIndex = 19;
			this.label_ReadTime.Text = "Time to Read:";
			this.label_ReadTime.Visible = false;
			// 
			// button_Write
			// 
			this.button_Write.Location = new System.Drawing.Point(169, 525);
			this.button_Write.Name = "button_Write";
			this.button_Write.Size = new System.Drawing.Size(61, 23);
			this.button_Write.TabIndex = 20;
			this.button_Write.Text = "Configure";
			this.toolTip1.SetToolTip(this.button_Write, "Write changes to DUT.");
			this.button_Write.UseVisualStyleBackColor = true;
			this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
			// 
			// button_Read
			// 
			this.button_Read.Location = new System.Drawing.Point(232, 525);
			this.button_Read.Name = "button_Read";
			this.button_Read.Size = new System.Drawing.Size(61, 23);
			this.button_Read.TabIndex = 21;
			this.button_Read.Text = "Read";
			this.toolTip1.SetToolTip(this.button_Read, "Read registers from DUT.");
			this.button_Read.UseVisualStyleBackColor = true;
			this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
			// 
			// textBoxRead
			// 
			this.textBoxRead.Location = new System.Drawing.Point(260, 809);
			this.textBoxRead.Multiline = true;
			this.textBoxRead.Name = "textBoxRead";
			this.textBoxRead.Size = new System.Drawing.Size(244, 98);
			this.textBoxRead.TabIndex = 22;
			this.textBoxRead.Visible = false;
			// 
			// textBoxWrite
			// 
			this.textBoxWrite.Location = new System.Drawing.Point(10, 809);
			this.textBoxWrite.Multiline = true;
			this.textBoxWrite.Name = "textBoxWrite";
			this.textBoxWrite.Size = new System.Drawing.Size(244, 98);
			this.textBoxWrite.TabIndex = 23;
			this.textBoxWrite.Visible = false;
			// 
			// debugConsole
			// 
			this.debugConsole.Location = new System.Drawing.Point(872, 359);
			this.debugConsole.Multiline = true;
			this.debugConsole.Name = "debugConsole";
			this.debugConsole.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.debugConsole.Size = new System.Drawing.Size(425, 122);
			this.debugConsole.TabIndex = 25;
			this.debugConsole.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(869, 338);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 13);
			this.label9.TabIndex = 26;
			this.label9.Text = "Console:";
			this.label9.Visible = false;
			// 
			// button_Calibrate
			// 
			this.button_Calibrate.Location = new System.Drawing.Point(673, 589);
			this.button_Calibrate.Name = "button_Calibrate";
			this.button_Calibrate.Size = new System.Drawing.Size(75, 23);
			this.button_Calibrate.TabIndex = 27;
			this.button_Calibrate.Text = "Calibrate";
			this.button_Calibrate.UseVisualStyleBackColor = true;
			this.button_Calibrate.Visible = false;
			this.button_Calibrate.Click += new System.EventHandler(this.button_Calibrate_Click);
			// 
			// button_BlowFuses
			// 
			this.button_BlowFuses.Location = new System.Drawing.Point(401, 778);
			this.button_BlowFuses.Name = "button_BlowFuses";
			this.button_BlowFuses.Size = new System.Drawing.Size(75, 23);
			this.button_BlowFuses.TabIndex = 28;
			this.button_BlowFuses.Text = "Blow Fuses";
			this.button_BlowFuses.UseVisualStyleBackColor = true;
			this.button_BlowFuses.Visible = false;
			this.button_BlowFuses.Click += new System.EventHandler(this.button_BlowFuses_Click);
			// 
			// checkBox_LockSettings
			// 
			this.checkBox_LockSettings.AutoSize = true;
			this.checkBox_LockSettings.Checked = true;
			this.checkBox_LockSettings.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_LockSettings.Location = new System.Drawing.Point(673, 687);
			this.checkBox_LockSettings.Name = "checkBox_LockSettings";
			this.checkBox_LockSettings.Size = new System.Drawing.Size(91, 17);
			this.checkBox_LockSettings.TabIndex = 73;
			this.checkBox_LockSettings.Text = "Lock Settings";
			this.toolTip1.SetToolTip(this.checkBox_LockSettings, "Locks Output Frequencies the user has chosen to the PLL\'s targeted.");
			this.checkBox_LockSettings.UseVisualStyleBackColor = true;
			this.checkBox_LockSettings.Visible = false;
			this.checkBox_LockSettings.Click += new System.EventHandler(this.labels_click);
			// 
			// textBox_RefOut
			// 
			this.textBox_RefOut.Location = new System.Drawing.Point(11, 27);
			this.textBox_RefOut.MaxLength = 11;
			this.textBox_RefOut.Name = "textBox_RefOut";
			this.textBox_RefOut.ReadOnly = true;
			this.textBox_RefOut.Size = new System.Drawing.Size(70, 20);
			this.textBox_RefOut.TabIndex = 62;
			this.textBox_RefOut.Text = "49.152";
			// 
			// groupBox_PLL1
			// 
			this.groupBox_PLL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox_PLL1.Controls.Add(this.OE2_override);
			this.groupBox_PLL1.Controls.Add(this.OE2);
			this.groupBox_PLL1.Controls.Add(this.OE1_override);
			this.groupBox_PLL1.Controls.Add(this.OE1);
			this.groupBox_PLL1.Controls.Add(this.label_Range1);
			this.groupBox_PLL1.Controls.Add(this.comboBox_OutMode1);
			this.groupBox_PLL1.Controls.Add(this.label_Mash1);
			this.groupBox_PLL1.Controls.Add(this.label1);
			this.groupBox_PLL1.Controls.Add(this.label10);
			this.groupBox_PLL1.Controls.Add(this.textBox_Mash1);
			this.groupBox_PLL1.Controls.Add(this.comboBox_OutMode2);
			this.groupBox_PLL1.Controls.Add(this.textBox_Out2);
			this.groupBox_PLL1.Controls.Add(this.label_Cp1);
			this.groupBox_PLL1.Controls.Add(this.label13);
			this.groupBox_PLL1.Controls.Add(this.textBox_Out1);
			this.groupBox_PLL1.Controls.Add(this.textBox_Cp1);
			this.groupBox_PLL1.Controls.Add(this.label14);
			this.groupBox_PLL1.Controls.Add(this.textBox_Range1);
			this.groupBox_PLL1.Controls.Add(this.label_VCO1);
			this.groupBox_PLL1.Controls.Add(this.textBox_Div1);
			this.groupBox_PLL1.Controls.Add(this.checkBox_Auto1);
			this.groupBox_PLL1.Controls.Add(this.label_Div1);
			this.groupBox_PLL1.Controls.Add(this.textBox_Div2);
			this.groupBox_PLL1.Controls.Add(this.label_Div2);
			this.groupBox_PLL1.Controls.Add(this.textBox_FB1);
			this.groupBox_PLL1.Controls.Add(this.textBox_VCO1);
			this.groupBox_PLL1.Controls.Add(this.label_FB1);
			this.groupBox_PLL1.Location = new System.Drawing.Point(16, 135);
			this.groupBox_PLL1.Name = "groupBox_PLL1";
			this.groupBox_PLL1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox_PLL1.Size = new System.Drawing.Size(569, 119);
			this.groupBox_PLL1.TabIndex = 72;
			this.groupBox_PLL1.TabStop = false;
			this.groupBox_PLL1.Text = "PLL1";
			// 
			// OE2_override
			// 
			this.OE2_override.AutoSize = true;
			this.OE2_override.Location = new System.Drawing.Point(204, 88);
			this.OE2_override.Name = "OE2_override";
			this.OE2_override.Size = new System.Drawing.Size(64, 17);
			this.OE2_override.TabIndex = 105;
			this.OE2_override.Text = "override";
			this.toolTip1.SetToolTip(this.OE2_override, "Override OE2 pin");
			this.OE2_override.UseVisualStyleBackColor = true;
			this.OE2_override.CheckedChanged += new System.EventHandler(this.OE2_override_CheckedChanged);
			// 
			// OE2
			// 
			this.OE2.AutoSize = true;
			this.OE2.Location = new System.Drawing.Point(204, 73);
			this.OE2.Name = "OE2";
			this.OE2.Size = new System.Drawing.Size(47, 17);
			this.OE2.TabIndex = 104;
			this.OE2.Text = "OE2";
			this.toolTip1.SetToolTip(this.OE2, "OE2");
			this.OE2.UseVisualStyleBackColor = true;
			this.OE2.CheckedChanged += new System.EventHandler(this.OE2_CheckedChanged);
			// 
			// OE1_override
			// 
			this.OE1_override.AutoSize = true;
			this.OE1_override.Location = new System.Drawing.Point(204, 41);
			this.OE1_override.Name = "OE1_override";
			this.OE1_override.Size = new System.Drawing.Size(64, 17);
			this.OE1_override.TabIndex = 103;
			this.OE1_override.Text = "override";
			this.toolTip1.SetToolTip(this.OE1_override, "Override OE1 pin");
			this.OE1_override.UseVisualStyleBackColor = true;
			this.OE1_override.CheckedChanged += new System.EventHandler(this.OE1_override_CheckedChanged);
			// 
			// OE1
			// 
			this.OE1.AutoSize = true;
			this.OE1.Location = new System.Drawing.Point(204, 26);
			this.OE1.Name = "OE1";
			this.OE1.Size = new System.Drawing.Size(47, 17);
			this.OE1.TabIndex = 102;
			this.OE1.Text = "OE1";
			this.toolTip1.SetToolTip(this.OE1, "OE1");
			this.OE1.UseVisualStyleBackColor = true;
			this.OE1.CheckedChanged += new System.EventHandler(this.OE1_CheckedChanged);
			// 
			// label_Range1
			// 
			this.label_Range1.AutoSize = true;
			this.label_Range1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Range1.Location = new System.Drawing.Point(472, 64);
			this.label_Range1.Name = "label_Range1";
			this.label_Range1.Size = new System.Drawing.Size(61, 14);
			this.label_Range1.TabIndex = 101;
			this.label_Range1.Text = "VCO Band:";
			// 
			// comboBox_OutMode1
			// 
			this.comboBox_OutMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_OutMode1.FormattingEnabled = true;
			this.comboBox_OutMode1.Location = new System.Drawing.Point(122, 33);
			this.comboBox_OutMode1.Name = "comboBox_OutMode1";
			this.comboBox_OutMode1.Size = new System.Drawing.Size(68, 21);
			this.comboBox_OutMode1.TabIndex = 33;
			this.toolTip1.SetToolTip(this.comboBox_OutMode1, "Set output logic levels, or disable.");
			this.comboBox_OutMode1.SelectedIndexChanged += new System.EventHandler(this.comboBox_OutMode1_SelectedIndexChanged);
			this.comboBox_OutMode1.Click += new System.EventHandler(this.labels_click);
			// 
			// label_Mash1
			// 
			this.label_Mash1.AutoSize = true;
			this.label_Mash1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Mash1.Location = new System.Drawing.Point(353, 89);
			this.label_Mash1.Name = "label_Mash1";
			this.label_Mash1.Size = new System.Drawing.Size(36, 14);
			this.label_Mash1.TabIndex = 49;
			this.label_Mash1.Text = "Mash:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "Output 2";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(84, 83);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 13);
			this.label10.TabIndex = 12;
			this.label10.Text = "MHz";
			// 
			// textBox_Mash1
			// 
			this.textBox_Mash1.Location = new System.Drawing.Point(394, 87);
			this.textBox_Mash1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.textBox_Mash1.MaxLength = 11;
			this.textBox_Mash1.Name = "textBox_Mash1";
			this.textBox_Mash1.Size = new System.Drawing.Size(20, 20);
			this.textBox_Mash1.TabIndex = 48;
			this.textBox_Mash1.Text = "2";
			this.textBox_Mash1.Click += new System.EventHandler(this.labels_click);
			this.textBox_Mash1.TextChanged += new System.EventHandler(this.textBox_Mash1_TextChanged);
			// 
			// comboBox_OutMode2
			// 
			this.comboBox_OutMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_OutMode2.FormattingEnabled = true;
			this.comboBox_OutMode2.Location = new System.Drawing.Point(122, 80);
			this.comboBox_OutMode2.Name = "comboBox_OutMode2";
			this.comboBox_OutMode2.Size = new System.Drawing.Size(68, 21);
			this.comboBox_OutMode2.TabIndex = 34;
			this.toolTip1.SetToolTip(this.comboBox_OutMode2, "Output logic levels, or disable.");
			this.comboBox_OutMode2.SelectedIndexChanged += new System.EventHandler(this.comboBox_OutMode2_SelectedIndexChanged);
			this.comboBox_OutMode2.Click += new System.EventHandler(this.labels_click);
			// 
			// textBox_Out2
			// 
			this.textBox_Out2.Location = new System.Drawing.Point(11, 81);
			this.textBox_Out2.MaxLength = 15;
			this.textBox_Out2.Name = "textBox_Out2";
			this.textBox_Out2.Size = new System.Drawing.Size(70, 20);
			this.textBox_Out2.TabIndex = 10;
			this.textBox_Out2.Text = "125";
			this.textBox_Out2.Click += new System.EventHandler(this.labels_click);
			this.textBox_Out2.TextChanged += new System.EventHandler(this.textBox_Out2_TextChanged);
			this.textBox_Out2.Leave += new System.EventHandler(this.textBox_Out2_Leave);
			// 
			// label_Cp1
			// 
			this.label_Cp1.AutoSize = true;
			this.label_Cp1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Cp1.Location = new System.Drawing.Point(472, 89);
			this.label_Cp1.Name = "label_Cp1";
			this.label_Cp1.Size = new System.Drawing.Size(55, 14);
			this.label_Cp1.TabIndex = 47;
			this.label_Cp1.Text = "ChgPump:";
			this.label_Cp1.Click += new System.EventHandler(this.label_Cp1_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(16, 17);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(61, 16);
			this.label13.TabIndex = 8;
			this.label13.Text = "Output 1";
			// 
			// textBox_Out1
			// 
			this.textBox_Out1.Location = new System.Drawing.Point(11, 34);
			this.textBox_Out1.MaxLength = 15;
			this.textBox_Out1.Name = "textBox_Out1";
			this.textBox_Out1.Size = new System.Drawing.Size(70, 20);
			this.textBox_Out1.TabIndex = 4;
			this.textBox_Out1.Text = "100";
			this.textBox_Out1.Click += new System.EventHandler(this.labels_click);
			this.textBox_Out1.TextChanged += new System.EventHandler(this.textBox_Out1_TextChanged);
			this.textBox_Out1.Leave += new System.EventHandler(this.textBox_Out1_Leave);
			// 
			// textBox_Cp1
			// 
			this.textBox_Cp1.Location = new System.Drawing.Point(535, 87);
			this.textBox_Cp1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.textBox_Cp1.MaxLength = 11;
			this.textBox_Cp1.Name = "textBox_Cp1";
			this.textBox_Cp1.Size = new System.Drawing.Size(20, 20);
			this.textBox_Cp1.TabIndex = 46;
			this.textBox_Cp1.Text = "18";
			this.textBox_Cp1.Click += new System.EventHandler(this.labels_click);
			this.textBox_Cp1.TextChanged += new System.EventHandler(this.textBox_cp1_TextChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(84, 37);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(29, 13);
			this.label14.TabIndex = 6;
			this.label14.Text = "MHz";
			// 
			// textBox_Range1
			// 
			this.textBox_Range1.Location = new System.Drawing.Point(535, 62);
			this.textBox_Range1.MaxLength = 2;
			this.textBox_Range1.Name = "textBox_Range1";
			this.textBox_Range1.Size = new System.Drawing.Size(20, 20);
			this.textBox_Range1.TabIndex = 44;
			this.textBox_Range1.Text = "0";
			this.textBox_Range1.Click += new System.EventHandler(this.labels_click);
			this.textBox_Range1.TextChanged += new System.EventHandler(this.textBox_Range1_TextChanged);
			// 
			// label_VCO1
			// 
			this.label_VCO1.AutoSize = true;
			this.label_VCO1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_VCO1.Location = new System.Drawing.Point(455, 17);
			this.label_VCO1.Name = "label_VCO1";
			this.label_VCO1.Size = new System.Drawing.Size(107, 16);
			this.label_VCO1.TabIndex = 42;
			this.label_VCO1.Text = "VCO Frequency";
			// 
			// textBox_Div1
			// 
			this.textBox_Div1.Location = new System.Drawing.Point(283, 34);
			this.textBox_Div1.MaxLength = 3;
			this.textBox_Div1.Name = "textBox_Div1";
			this.textBox_Div1.Size = new System.Drawing.Size(46, 20);
			this.textBox_Div1.TabIndex = 35;
			this.textBox_Div1.Text = "25";
			this.textBox_Div1.Click += new System.EventHandler(this.labels_click);
			this.textBox_Div1.TextChanged += new System.EventHandler(this.textBox_Div1_TextChanged);
			// 
			// checkBox_Auto1
			// 
			this.checkBox_Auto1.AutoSize = true;
			this.checkBox_Auto1.Checked = true;
			this.checkBox_Auto1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Auto1.Location = new System.Drawing.Point(355, 62);
			this.checkBox_Auto1.Name = "checkBox_Auto1";
			this.checkBox_Auto1.Size = new System.Drawing.Size(104, 17);
			this.checkBox_Auto1.TabIndex = 43;
			this.checkBox_Auto1.Text = "Autoselect Band";
			this.checkBox_Auto1.UseVisualStyleBackColor = true;
			this.checkBox_Auto1.CheckedChanged += new System.EventHandler(this.checkBox_Auto1_CheckedChanged);
			this.checkBox_Auto1.Click += new System.EventHandler(this.labels_click);
			// 
			// label_Div1
			// 
			this.label_Div1.AutoSize = true;
			this.label_Div1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Div1.Location = new System.Drawing.Point(275, 17);
			this.label_Div1.Name = "label_Div1";
			this.label_Div1.Size = new System.Drawing.Size(64, 16);
			this.label_Div1.TabIndex = 36;
			this.label_Div1.Text = "Divider 1";
			// 
			// textBox_Div2
			// 
			this.textBox_Div2.Location = new System.Drawing.Point(283, 81);
			this.textBox_Div2.MaxLength = 3;
			this.textBox_Div2.Name = "textBox_Div2";
			this.textBox_Div2.Size = new System.Drawing.Size(46, 20);
			this.textBox_Div2.TabIndex = 37;
			this.textBox_Div2.Text = "25";
			this.textBox_Div2.Click += new System.EventHandler(this.labels_click);
			this.textBox_Div2.TextChanged += new System.EventHandler(this.textBox_Div2_TextChanged);
			// 
			// label_Div2
			// 
			this.label_Div2.AutoSize = true;
			this.label_Div2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Div2.Location = new System.Drawing.Point(275, 63);
			this.label_Div2.Name = "label_Div2";
			this.label_Div2.Size = new System.Drawing.Size(64, 16);
			this.label_Div2.TabIndex = 38;
			this.label_Div2.Text = "Divider 2";
			// 
			// textBox_FB1
			// 
			this.textBox_FB1.Location = new System.Drawing.Point(355, 34);
			this.textBox_FB1.MaxLength = 15;
			this.textBox_FB1.Name = "textBox_FB1";
			this.textBox_FB1.Size = new System.Drawing.Size(82, 20);
			this.textBox_FB1.TabIndex = 39;
			this.textBox_FB1.Text = "100";
			this.textBox_FB1.Click += new System.EventHandler(this.labels_click);
			this.textBox_FB1.TextChanged += new System.EventHandler(this.textBox_FB1_TextChanged);
			// 
			// textBox_VCO1
			// 
			this.textBox_VCO1.Location = new System.Drawing.Point(458, 34);
			this.textBox_VCO1.MaxLength = 13;
			this.textBox_VCO1.Name = "textBox_VCO1";
			this.textBox_VCO1.ReadOnly = true;
			this.textBox_VCO1.Size = new System.Drawing.Size(98, 20);
			this.textBox_VCO1.TabIndex = 41;
			this.textBox_VCO1.Text = "3000";
			this.textBox_VCO1.Click += new System.EventHandler(this.labels_click);
			this.textBox_VCO1.TextChanged += new System.EventHandler(this.textBox_VCOFreq1_TextChanged);
			// 
			// label_FB1
			// 
			this.label_FB1.AutoSize = true;
			this.label_FB1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_FB1.Location = new System.Drawing.Point(359, 17);
			this.label_FB1.Name = "label_FB1";
			this.label_FB1.Size = new System.Drawing.Size(74, 16);
			this.label_FB1.TabIndex = 40;
			this.label_FB1.Text = "FB Divider";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label30.Location = new System.Drawing.Point(5, 16);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(103, 13);
			this.label30.TabIndex = 100;
			this.label30.Text = "PLL1 Reference:";
			// 
			// comboBox_Ref1
			// 
			this.comboBox_Ref1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Ref1.FormattingEnabled = true;
			this.comboBox_Ref1.Location = new System.Drawing.Point(114, 14);
			this.comboBox_Ref1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.comboBox_Ref1.Name = "comboBox_Ref1";
			this.comboBox_Ref1.Size = new System.Drawing.Size(79, 21);
			this.comboBox_Ref1.TabIndex = 99;
			this.toolTip1.SetToolTip(this.comboBox_Ref1, "First option is Crystal1, second option is RefIn or Crystal2");
			this.comboBox_Ref1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Ref1_SelectedIndexChanged);
			this.comboBox_Ref1.Click += new System.EventHandler(this.labels_click);
			// 
			// checkBox_KVCO1
			// 
			this.checkBox_KVCO1.AutoSize = true;
			this.checkBox_KVCO1.Checked = true;
			this.checkBox_KVCO1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_KVCO1.Location = new System.Drawing.Point(350, 687);
			this.checkBox_KVCO1.Name = "checkBox_KVCO1";
			this.checkBox_KVCO1.Size = new System.Drawing.Size(55, 17);
			this.checkBox_KVCO1.TabIndex = 98;
			this.checkBox_KVCO1.Text = "KVCO";
			this.checkBox_KVCO1.UseVisualStyleBackColor = true;
			this.checkBox_KVCO1.CheckedChanged += new System.EventHandler(this.checkBox_KVCO1_CheckedChanged);
			this.checkBox_KVCO1.Click += new System.EventHandler(this.labels_click);
			// 
			// comboBox_OutModeRef
			// 
			this.comboBox_OutModeRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_OutModeRef.FormattingEnabled = true;
			this.comboBox_OutModeRef.Location = new System.Drawing.Point(122, 25);
			this.comboBox_OutModeRef.Name = "comboBox_OutModeRef";
			this.comboBox_OutModeRef.Size = new System.Drawing.Size(68, 21);
			this.comboBox_OutModeRef.TabIndex = 60;
			this.toolTip1.SetToolTip(this.comboBox_OutModeRef, "Output logic levels, or disable.");
			this.comboBox_OutModeRef.SelectedIndexChanged += new System.EventHandler(this.comboBox_OutModeRef_SelectedIndexChanged);
			this.comboBox_OutModeRef.Click += new System.EventHandler(this.labels_click);
			// 
			// groupBox_PLL2
			// 
			this.groupBox_PLL2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox_PLL2.Controls.Add(this.OE4_override);
			this.groupBox_PLL2.Controls.Add(this.OE4);
			this.groupBox_PLL2.Controls.Add(this.OE3_override);
			this.groupBox_PLL2.Controls.Add(this.OE3);
			this.groupBox_PLL2.Controls.Add(this.label_Range2);
			this.groupBox_PLL2.Controls.Add(this.label_Cp2);
			this.groupBox_PLL2.Controls.Add(this.label_Mash2);
			this.groupBox_PLL2.Controls.Add(this.textBox_Mash2);
			this.groupBox_PLL2.Controls.Add(this.textBox_Cp2);
			this.groupBox_PLL2.Controls.Add(this.textBox_Range2);
			this.groupBox_PLL2.Controls.Add(this.textBox_Div4);
			this.groupBox_PLL2.Controls.Add(this.checkBox_Auto2);
			this.groupBox_PLL2.Controls.Add(this.label_Div4);
			this.groupBox_PLL2.Controls.Add(this.label_VCO2);
			this.groupBox_PLL2.Controls.Add(this.textBox_VCO2);
			this.groupBox_PLL2.Controls.Add(this.textBox_Div3);
			this.groupBox_PLL2.Controls.Add(this.label_FB2);
			this.groupBox_PLL2.Controls.Add(this.label_Div3);
			this.groupBox_PLL2.Controls.Add(this.textBox_FB2);
			this.groupBox_PLL2.Controls.Add(this.comboBox_OutMode4);
			this.groupBox_PLL2.Controls.Add(this.label19);
			this.groupBox_PLL2.Controls.Add(this.comboBox_OutMode3);
			this.groupBox_PLL2.Controls.Add(this.textBox_Out4);
			this.groupBox_PLL2.Controls.Add(this.label20);
			this.groupBox_PLL2.Controls.Add(this.textBox_Out3);
			this.groupBox_PLL2.Controls.Add(this.label21);
			this.groupBox_PLL2.Controls.Add(this.label22);
			this.groupBox_PLL2.Location = new System.Drawing.Point(16, 267);
			this.groupBox_PLL2.Name = "groupBox_PLL2";
			this.groupBox_PLL2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox_PLL2.Size = new System.Drawing.Size(569, 118);
			this.groupBox_PLL2.TabIndex = 71;
			this.groupBox_PLL2.TabStop = false;
			this.groupBox_PLL2.Text = "PLL2";
			// 
			// OE4_override
			// 
			this.OE4_override.AutoSize = true;
			this.OE4_override.Location = new System.Drawing.Point(204, 89);
			this.OE4_override.Name = "OE4_override";
			this.OE4_override.Size = new System.Drawing.Size(64, 17);
			this.OE4_override.TabIndex = 109;
			this.OE4_override.Text = "override";
			this.toolTip1.SetToolTip(this.OE4_override, "Override OE4 pin");
			this.OE4_override.UseVisualStyleBackColor = true;
			this.OE4_override.CheckedChanged += new System.EventHandler(this.OE4_override_CheckedChanged);
			// 
			// OE4
			// 
			this.OE4.AutoSize = true;
			this.OE4.Location = new System.Drawing.Point(204, 74);
			this.OE4.Name = "OE4";
			this.OE4.Size = new System.Drawing.Size(47, 17);
			this.OE4.TabIndex = 108;
			this.OE4.Text = "OE4";
			this.toolTip1.SetToolTip(this.OE4, "OE4");
			this.OE4.UseVisualStyleBackColor = true;
			this.OE4.CheckedChanged += new System.EventHandler(this.OE4_CheckedChanged);
			// 
			// OE3_override
			// 
			this.OE3_override.AutoSize = true;
			this.OE3_override.Location = new System.Drawing.Point(204, 42);
			this.OE3_override.Name = "OE3_override";
			this.OE3_override.Size = new System.Drawing.Size(64, 17);
			this.OE3_override.TabIndex = 107;
			this.OE3_override.Text = "override";
			this.toolTip1.SetToolTip(this.OE3_override, "Override OE3 pin");
			this.OE3_override.UseVisualStyleBackColor = true;
			this.OE3_override.CheckedChanged += new System.EventHandler(this.OE3_override_CheckedChanged);
			// 
			// OE3
			// 
			this.OE3.AutoSize = true;
			this.OE3.Location = new System.Drawing.Point(204, 27);
			this.OE3.Name = "OE3";
			this.OE3.Size = new System.Drawing.Size(47, 17);
			this.OE3.TabIndex = 106;
			this.OE3.Text = "OE3";
			this.toolTip1.SetToolTip(this.OE3, "OE3");
			this.OE3.UseVisualStyleBackColor = true;
			this.OE3.CheckedChanged += new System.EventHandler(this.OE3_CheckedChanged);
			// 
			// label_Range2
			// 
			this.label_Range2.AutoSize = true;
			this.label_Range2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Range2.Location = new System.Drawing.Point(472, 64);
			this.label_Range2.Name = "label_Range2";
			this.label_Range2.Size = new System.Drawing.Size(61, 14);
			this.label_Range2.TabIndex = 102;
			this.label_Range2.Text = "VCO Band:";
			// 
			// label_Cp2
			// 
			this.label_Cp2.AutoSize = true;
			this.label_Cp2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Cp2.Location = new System.Drawing.Point(472, 89);
			this.label_Cp2.Name = "label_Cp2";
			this.label_Cp2.Size = new System.Drawing.Size(55, 14);
			this.label_Cp2.TabIndex = 98;
			this.label_Cp2.Text = "ChgPump:";
			// 
			// label_Mash2
			// 
			this.label_Mash2.AutoSize = true;
			this.label_Mash2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Mash2.Location = new System.Drawing.Point(351, 89);
			this.label_Mash2.Name = "label_Mash2";
			this.label_Mash2.Size = new System.Drawing.Size(36, 14);
			this.label_Mash2.TabIndex = 96;
			this.label_Mash2.Text = "Mash:";
			// 
			// textBox_Mash2
			// 
			this.textBox_Mash2.Location = new System.Drawing.Point(392, 87);
			this.textBox_Mash2.MaxLength = 11;
			this.textBox_Mash2.Name = "textBox_Mash2";
			this.textBox_Mash2.Size = new System.Drawing.Size(20, 20);
			this.textBox_Mash2.TabIndex = 95;
			this.textBox_Mash2.Text = "2";
			this.textBox_Mash2.Click += new System.EventHandler(this.labels_click);
			this.textBox_Mash2.TextChanged += new System.EventHandler(this.textBox_Mash2_TextChanged);
			// 
			// textBox_Cp2
			// 
			this.textBox_Cp2.Location = new System.Drawing.Point(535, 87);
			this.textBox_Cp2.MaxLength = 11;
			this.textBox_Cp2.Name = "textBox_Cp2";
			this.textBox_Cp2.Size = new System.Drawing.Size(20, 20);
			this.textBox_Cp2.TabIndex = 93;
			this.textBox_Cp2.Text = "18";
			this.textBox_Cp2.Click += new System.EventHandler(this.labels_click);
			this.textBox_Cp2.TextChanged += new System.EventHandler(this.textBox_cp2_TextChanged);
			// 
			// textBox_Range2
			// 
			this.textBox_Range2.Location = new System.Drawing.Point(535, 62);
			this.textBox_Range2.MaxLength = 2;
			this.textBox_Range2.Name = "textBox_Range2";
			this.textBox_Range2.Size = new System.Drawing.Size(20, 20);
			this.textBox_Range2.TabIndex = 91;
			this.textBox_Range2.Text = "0";
			this.textBox_Range2.Click += new System.EventHandler(this.labels_click);
			this.textBox_Range2.TextChanged += new System.EventHandler(this.textBox_Range2_TextChanged);
			// 
			// textBox_Div4
			// 
			this.textBox_Div4.Location = new System.Drawing.Point(283, 82);
			this.textBox_Div4.MaxLength = 3;
			this.textBox_Div4.Name = "textBox_Div4";
			this.textBox_Div4.Size = new System.Drawing.Size(46, 20);
			this.textBox_Div4.TabIndex = 39;
			this.textBox_Div4.Text = "25";
			this.textBox_Div4.Click += new System.EventHandler(this.labels_click);
			this.textBox_Div4.TextChanged += new System.EventHandler(this.textBox_Div4_TextChanged);
			// 
			// checkBox_Auto2
			// 
			this.checkBox_Auto2.AutoSize = true;
			this.checkBox_Auto2.Checked = true;
			this.checkBox_Auto2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Auto2.Location = new System.Drawing.Point(353, 62);
			this.checkBox_Auto2.Name = "checkBox_Auto2";
			this.checkBox_Auto2.Size = new System.Drawing.Size(104, 17);
			this.checkBox_Auto2.TabIndex = 90;
			this.checkBox_Auto2.Text = "Autoselect Band";
			this.checkBox_Auto2.UseVisualStyleBackColor = true;
			this.checkBox_Auto2.CheckedChanged += new System.EventHandler(this.checkBox_Auto2_CheckedChanged);
			this.checkBox_Auto2.Click += new System.EventHandler(this.labels_click);
			// 
			// label_Div4
			// 
			this.label_Div4.AutoSize = true;
			this.label_Div4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Div4.Location = new System.Drawing.Point(275, 63);
			this.label_Div4.Name = "label_Div4";
			this.label_Div4.Size = new System.Drawing.Size(64, 16);
			this.label_Div4.TabIndex = 40;
			this.label_Div4.Text = "Divider 4";
			// 
			// label_VCO2
			// 
			this.label_VCO2.AutoSize = true;
			this.label_VCO2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_VCO2.Location = new System.Drawing.Point(455, 17);
			this.label_VCO2.Name = "label_VCO2";
			this.label_VCO2.Size = new System.Drawing.Size(107, 16);
			this.label_VCO2.TabIndex = 89;
			this.label_VCO2.Text = "VCO Frequency";
			// 
			// textBox_VCO2
			// 
			this.textBox_VCO2.Location = new System.Drawing.Point(458, 34);
			this.textBox_VCO2.MaxLength = 13;
			this.textBox_VCO2.Name = "textBox_VCO2";
			this.textBox_VCO2.ReadOnly = true;
			this.textBox_VCO2.Size = new System.Drawing.Size(98, 20);
			this.textBox_VCO2.TabIndex = 88;
			this.textBox_VCO2.Text = "3000";
			this.textBox_VCO2.Click += new System.EventHandler(this.labels_click);
			this.textBox_VCO2.TextChanged += new System.EventHandler(this.textBox_VCOFreq2_TextChanged);
			// 
			// textBox_Div3
			// 
			this.textBox_Div3.Location = new System.Drawing.Point(283, 34);
			this.textBox_Div3.MaxLength = 3;
			this.textBox_Div3.Name = "textBox_Div3";
			this.textBox_Div3.Size = new System.Drawing.Size(46, 20);
			this.textBox_Div3.TabIndex = 37;
			this.textBox_Div3.Text = "25";
			this.textBox_Div3.Click += new System.EventHandler(this.labels_click);
			this.textBox_Div3.TextChanged += new System.EventHandler(this.textBox_Div3_TextChanged);
			// 
			// label_FB2
			// 
			this.label_FB2.AutoSize = true;
			this.label_FB2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_FB2.Location = new System.Drawing.Point(357, 17);
			this.label_FB2.Name = "label_FB2";
			this.label_FB2.Size = new System.Drawing.Size(74, 16);
			this.label_FB2.TabIndex = 87;
			this.label_FB2.Text = "FB Divider";
			// 
			// label_Div3
			// 
			this.label_Div3.AutoSize = true;
			this.label_Div3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Div3.Location = new System.Drawing.Point(275, 17);
			this.label_Div3.Name = "label_Div3";
			this.label_Div3.Size = new System.Drawing.Size(64, 16);
			this.label_Div3.TabIndex = 38;
			this.label_Div3.Text = "Divider 3";
			// 
			// textBox_FB2
			// 
			this.textBox_FB2.Location = new System.Drawing.Point(353, 34);
			this.textBox_FB2.MaxLength = 15;
			this.textBox_FB2.Name = "textBox_FB2";
			this.textBox_FB2.Size = new System.Drawing.Size(82, 20);
			this.textBox_FB2.TabIndex = 86;
			this.textBox_FB2.Text = "100";
			this.textBox_FB2.Click += new System.EventHandler(this.labels_click);
			this.textBox_FB2.TextChanged += new System.EventHandler(this.textBox_FB2_TextChanged);
			// 
			// comboBox_OutMode4
			// 
			this.comboBox_OutMode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_OutMode4.FormattingEnabled = true;
			this.comboBox_OutMode4.Location = new System.Drawing.Point(122, 80);
			this.comboBox_OutMode4.Name = "comboBox_OutMode4";
			this.comboBox_OutMode4.Size = new System.Drawing.Size(68, 21);
			this.comboBox_OutMode4.TabIndex = 36;
			this.toolTip1.SetToolTip(this.comboBox_OutMode4, "Output logic levels, or disable.");
			this.comboBox_OutMode4.SelectedIndexChanged += new System.EventHandler(this.comboBox_OutMode4_SelectedIndexChanged);
			this.comboBox_OutMode4.Click += new System.EventHandler(this.labels_click);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(84, 83);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(29, 13);
			this.label19.TabIndex = 24;
			this.label19.Text = "MHz";
			// 
			// comboBox_OutMode3
			// 
			this.comboBox_OutMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_OutMode3.FormattingEnabled = true;
			this.comboBox_OutMode3.Location = new System.Drawing.Point(122, 33);
			this.comboBox_OutMode3.Name = "comboBox_OutMode3";
			this.comboBox_OutMode3.Size = new System.Drawing.Size(68, 21);
			this.comboBox_OutMode3.TabIndex = 35;
			this.toolTip1.SetToolTip(this.comboBox_OutMode3, "Output logic levels, or disable.");
			this.comboBox_OutMode3.SelectedIndexChanged += new System.EventHandler(this.comboBox_OutMode3_SelectedIndexChanged);
			this.comboBox_OutMode3.Click += new System.EventHandler(this.labels_click);
			// 
			// textBox_Out4
			// 
			this.textBox_Out4.Location = new System.Drawing.Point(11, 81);
			this.textBox_Out4.MaxLength = 15;
			this.textBox_Out4.Name = "textBox_Out4";
			this.textBox_Out4.Size = new System.Drawing.Size(70, 20);
			this.textBox_Out4.TabIndex = 22;
			this.textBox_Out4.Text = "622.08";
			this.textBox_Out4.Click += new System.EventHandler(this.labels_click);
			this.textBox_Out4.TextChanged += new System.EventHandler(this.textBox_Out4_TextChanged);
			this.textBox_Out4.Leave += new System.EventHandler(this.textBox_Out4_Leave);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(16, 63);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(61, 16);
			this.label20.TabIndex = 26;
			this.label20.Text = "Output 4";
			// 
			// textBox_Out3
			// 
			this.textBox_Out3.Location = new System.Drawing.Point(11, 34);
			this.textBox_Out3.MaxLength = 15;
			this.textBox_Out3.Name = "textBox_Out3";
			this.textBox_Out3.Size = new System.Drawing.Size(70, 20);
			this.textBox_Out3.TabIndex = 16;
			this.textBox_Out3.Text = "311.04";
			this.textBox_Out3.Click += new System.EventHandler(this.labels_click);
			this.textBox_Out3.TextChanged += new System.EventHandler(this.textBox_Out3_TextChanged);
			this.textBox_Out3.Leave += new System.EventHandler(this.textBox_Out3_Leave);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(16, 17);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(61, 16);
			this.label21.TabIndex = 20;
			this.label21.Text = "Output 3";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(84, 37);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(29, 13);
			this.label22.TabIndex = 18;
			this.label22.Text = "MHz";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label35.Location = new System.Drawing.Point(5, 45);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(103, 13);
			this.label35.TabIndex = 101;
			this.label35.Text = "PLL2 Reference:";
			// 
			// comboBox_Ref2
			// 
			this.comboBox_Ref2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Ref2.FormattingEnabled = true;
			this.comboBox_Ref2.Location = new System.Drawing.Point(114, 42);
			this.comboBox_Ref2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.comboBox_Ref2.Name = "comboBox_Ref2";
			this.comboBox_Ref2.Size = new System.Drawing.Size(79, 21);
			this.comboBox_Ref2.TabIndex = 100;
			this.toolTip1.SetToolTip(this.comboBox_Ref2, "First option is Crystal1, second option is RefIn or Crystal2");
			this.comboBox_Ref2.SelectedIndexChanged += new System.EventHandler(this.comboBox_Ref2_SelectedIndexChanged);
			this.comboBox_Ref2.Click += new System.EventHandler(this.labels_click);
			// 
			// checkBox_KVCO2
			// 
			this.checkBox_KVCO2.AutoSize = true;
			this.checkBox_KVCO2.Checked = true;
			this.checkBox_KVCO2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_KVCO2.Location = new System.Drawing.Point(412, 687);
			this.checkBox_KVCO2.Name = "checkBox_KVCO2";
			this.checkBox_KVCO2.Size = new System.Drawing.Size(55, 17);
			this.checkBox_KVCO2.TabIndex = 97;
			this.checkBox_KVCO2.Text = "KVCO";
			this.checkBox_KVCO2.UseVisualStyleBackColor = true;
			this.checkBox_KVCO2.CheckedChanged += new System.EventHandler(this.checkBox_KVCO2_CheckedChanged);
			this.checkBox_KVCO2.Click += new System.EventHandler(this.labels_click);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(84, 31);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(29, 13);
			this.label24.TabIndex = 53;
			this.label24.Text = "MHz";
			// 
			// comboBox_ppm
			// 
			this.comboBox_ppm.FormattingEnabled = true;
			this.comboBox_ppm.Items.AddRange(new object[] {
            "ppm",
            "ppb"});
			this.comboBox_ppm.Location = new System.Drawing.Point(1491, 58);
			this.comboBox_ppm.Name = "comboBox_ppm";
			this.comboBox_ppm.Size = new System.Drawing.Size(45, 21);
			this.comboBox_ppm.TabIndex = 70;
			this.comboBox_ppm.Text = "ppm";
			this.comboBox_ppm.Visible = false;
			// 
			// textBox_trim
			// 
			this.textBox_trim.Location = new System.Drawing.Point(1424, 59);
			this.textBox_trim.MaxLength = 6;
			this.textBox_trim.Name = "textBox_trim";
			this.textBox_trim.Size = new System.Drawing.Size(61, 20);
			this.textBox_trim.TabIndex = 69;
			this.textBox_trim.Text = "0";
			this.textBox_trim.Visible = false;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(1329, 62);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(95, 13);
			this.label26.TabIndex = 68;
			this.label26.Text = "Numerical Trim:";
			this.label26.Visible = false;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(129, 21);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(29, 13);
			this.label27.TabIndex = 67;
			this.label27.Text = "MHz";
			this.label27.Click += new System.EventHandler(this.label27_Click);
			// 
			// textBox_Xtal1
			// 
			this.textBox_Xtal1.Location = new System.Drawing.Point(76, 19);
			this.textBox_Xtal1.MaxLength = 7;
			this.textBox_Xtal1.Name = "textBox_Xtal1";
			this.textBox_Xtal1.Size = new System.Drawing.Size(50, 20);
			this.textBox_Xtal1.TabIndex = 66;
			this.textBox_Xtal1.Text = "49.152";
			this.toolTip1.SetToolTip(this.textBox_Xtal1, "Use of two crystals makes it possible to always avoid integer boundary spurs.");
			this.textBox_Xtal1.Click += new System.EventHandler(this.labels_click);
			this.textBox_Xtal1.TextChanged += new System.EventHandler(this.textBox_Xtal1_TextChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.Location = new System.Drawing.Point(7, 21);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(60, 13);
			this.label28.TabIndex = 65;
			this.label28.Text = "Crystal 1:";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(16, 525);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(150, 46);
			this.pictureBox1.TabIndex = 64;
			this.pictureBox1.TabStop = false;
			// 
			// label_txtDump
			// 
			this.label_txtDump.AutoSize = true;
			this.label_txtDump.Location = new System.Drawing.Point(393, 391);
			this.label_txtDump.Name = "label_txtDump";
			this.label_txtDump.Size = new System.Drawing.Size(59, 13);
			this.label_txtDump.TabIndex = 59;
			this.label_txtDump.Text = "Comments:";
			// 
			// button_ClearComments
			// 
			this.button_ClearComments.Location = new System.Drawing.Point(391, 525);
			this.button_ClearComments.Name = "button_ClearComments";
			this.button_ClearComments.Size = new System.Drawing.Size(99, 23);
			this.button_ClearComments.TabIndex = 58;
			this.button_ClearComments.Text = "Clear Comments";
			this.button_ClearComments.UseVisualStyleBackColor = true;
			this.button_ClearComments.Click += new System.EventHandler(this.button_Clear_Click);
			// 
			// txtDump
			// 
			this.txtDump.BackColor = System.Drawing.Color.White;
			this.txtDump.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtDump.Location = new System.Drawing.Point(391, 408);
			this.txtDump.Multiline = true;
			this.txtDump.Name = "txtDump";
			this.txtDump.ReadOnly = true;
			this.txtDump.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDump.Size = new System.Drawing.Size(192, 49);
			this.txtDump.TabIndex = 56;
			this.txtDump.TabStop = false;
			// 
			// button_Validate
			// 
			this.button_Validate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.button_Validate.Location = new System.Drawing.Point(298, 525);
			this.button_Validate.Name = "button_Validate";
			this.button_Validate.Size = new System.Drawing.Size(87, 23);
			this.button_Validate.TabIndex = 55;
			this.button_Validate.Text = "Autocalculate";
			this.toolTip1.SetToolTip(this.button_Validate, "Calculate settings necessary to generate desired output frequencies.");
			this.button_Validate.UseVisualStyleBackColor = true;
			this.button_Validate.EnabledChanged += new System.EventHandler(this.button_Validate_EnabledChanged);
			this.button_Validate.Click += new System.EventHandler(this.button_Validate_Click);
			// 
			// checkBox_Advanced
			// 
			this.checkBox_Advanced.AutoSize = true;
			this.checkBox_Advanced.Location = new System.Drawing.Point(391, 554);
			this.checkBox_Advanced.Name = "checkBox_Advanced";
			this.checkBox_Advanced.Size = new System.Drawing.Size(75, 17);
			this.checkBox_Advanced.TabIndex = 74;
			this.checkBox_Advanced.Text = "Advanced";
			this.toolTip1.SetToolTip(this.checkBox_Advanced, "Check for more configuration options.");
			this.checkBox_Advanced.UseVisualStyleBackColor = true;
			this.checkBox_Advanced.CheckedChanged += new System.EventHandler(this.checkBox_Advanced_CheckedChanged);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem1,
            this.calibrationOptionsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.advancedToolStripMenuItem,
            this.helpToolStripMenuItem1});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.menuStrip1.Size = new System.Drawing.Size(1536, 24);
			this.menuStrip1.TabIndex = 75;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// FileToolStripMenuItem1
			// 
			this.FileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectHardwareToolStripMenuItem,
            this.enablePollingToolStripMenuItem,
            this.newToolStripMenuItem1,
            this.toolStripSeparator6,
            this.loadAllRegistersToolStripMenuItem,
            this.saveAllRegistersToolStripMenuItem,
            this.toolStripSeparator5,
            this.exitToolStripMenuItem2});
			this.FileToolStripMenuItem1.Name = "FileToolStripMenuItem1";
			this.FileToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
			this.FileToolStripMenuItem1.Text = "File";
			// 
			// selectHardwareToolStripMenuItem
			// 
			this.selectHardwareToolStripMenuItem.Name = "selectHardwareToolStripMenuItem";
			this.selectHardwareToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.selectHardwareToolStripMenuItem.Text = "Select Hardware";
			this.selectHardwareToolStripMenuItem.Click += new System.EventHandler(this.selectHardwareToolStripMenuItem_Click);
			// 
			// enablePollingToolStripMenuItem
			// 
			this.enablePollingToolStripMenuItem.Checked = true;
			this.enablePollingToolStripMenuItem.CheckOnClick = true;
			this.enablePollingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.enablePollingToolStripMenuItem.Name = "enablePollingToolStripMenuItem";
			this.enablePollingToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.enablePollingToolStripMenuItem.Text = "Enable Polling";
			this.enablePollingToolStripMenuItem.Click += new System.EventHandler(this.enablePollingToolStripMenuItem_Click);
			// 
			// newToolStripMenuItem1
			// 
			this.newToolStripMenuItem1.Name = "newToolStripMenuItem1";
			this.newToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
			this.newToolStripMenuItem1.Text = "New";
			this.newToolStripMenuItem1.Visible = false;
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(164, 6);
			// 
			// loadAllRegistersToolStripMenuItem
			// 
			this.loadAllRegistersToolStripMenuItem.Name = "loadAllRegistersToolStripMenuItem";
			this.loadAllRegistersToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.loadAllRegistersToolStripMenuItem.Text = "Load All Registers";
			this.loadAllRegistersToolStripMenuItem.Click += new System.EventHandler(this.loadAllRegistersToolStripMenuItem_Click);
			// 
			// saveAllRegistersToolStripMenuItem
			// 
			this.saveAllRegistersToolStripMenuItem.Name = "saveAllRegistersToolStripMenuItem";
			this.saveAllRegistersToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.saveAllRegistersToolStripMenuItem.Text = "Save All Registers";
			this.saveAllRegistersToolStripMenuItem.Click += new System.EventHandler(this.saveAllRegistersToolStripMenuItem_Click_1);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(164, 6);
			// 
			// exitToolStripMenuItem2
			// 
			this.exitToolStripMenuItem2.Name = "exitToolStripMenuItem2";
			this.exitToolStripMenuItem2.Size = new System.Drawing.Size(167, 22);
			this.exitToolStripMenuItem2.Text = "Exit";
			this.exitToolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem_exit_clicked);
			// 
			// calibrationOptionsToolStripMenuItem
			// 
			this.calibrationOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pLL1ToolStripMenuItem,
            this.pLL2ToolStripMenuItem,
            this.bothToolStripMenuItem});
			this.calibrationOptionsToolStripMenuItem.Name = "calibrationOptionsToolStripMenuItem";
			this.calibrationOptionsToolStripMenuItem.Size = new System.Drawing.Size(120, 20);
			this.calibrationOptionsToolStripMenuItem.Text = "Calibration options";
			this.calibrationOptionsToolStripMenuItem.Visible = false;
			// 
			// pLL1ToolStripMenuItem
			// 
			this.pLL1ToolStripMenuItem.Checked = true;
			this.pLL1ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.pLL1ToolStripMenuItem.Name = "pLL1ToolStripMenuItem";
			this.pLL1ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.pLL1ToolStripMenuItem.Text = "PLL1";
			this.pLL1ToolStripMenuItem.Click += new System.EventHandler(this.pLL1ToolStripMenuItem_Click);
			// 
			// pLL2ToolStripMenuItem
			// 
			this.pLL2ToolStripMenuItem.Name = "pLL2ToolStripMenuItem";
			this.pLL2ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.pLL2ToolStripMenuItem.Text = "PLL2";
			this.pLL2ToolStripMenuItem.Click += new System.EventHandler(this.pLL2ToolStripMenuItem_Click);
			// 
			// bothToolStripMenuItem
			// 
			this.bothToolStripMenuItem.Name = "bothToolStripMenuItem";
			this.bothToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.bothToolStripMenuItem.Text = "Both";
			this.bothToolStripMenuItem.Click += new System.EventHandler(this.bothToolStripMenuItem_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugWindowToolStripMenuItem,
            this.crystalSettingsToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.viewToolStripMenuItem.Text = "View";
			this.viewToolStripMenuItem.Visible = false;
			// 
			// debugWindowToolStripMenuItem
			// 
			this.debugWindowToolStripMenuItem.Name = "debugWindowToolStripMenuItem";
			this.debugWindowToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.debugWindowToolStripMenuItem.Text = "Debug Window";
			this.debugWindowToolStripMenuItem.Click += new System.EventHandler(this.debugWindowToolStripMenuItem_Click);
			// 
			// crystalSettingsToolStripMenuItem
			// 
			this.crystalSettingsToolStripMenuItem.Name = "crystalSettingsToolStripMenuItem";
			this.crystalSettingsToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.crystalSettingsToolStripMenuItem.Text = "Crystal Settings";
			this.crystalSettingsToolStripMenuItem.Click += new System.EventHandler(this.crystalSettingsToolStripMenuItem_Click);
			// 
			// advancedToolStripMenuItem
			// 
			this.advancedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showWarningsToolStripMenuItem,
            this.frequencyTableToolStripMenuItem1,
            this.programmerDebugToolStripMenuItem1,
            this.autoCalculateAllToolStripMenuItem});
			this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
			this.advancedToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
			this.advancedToolStripMenuItem.Text = "Advanced";
			this.advancedToolStripMenuItem.Visible = false;
			// 
			// showWarningsToolStripMenuItem
			// 
			this.showWarningsToolStripMenuItem.Checked = true;
			this.showWarningsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showWarningsToolStripMenuItem.Name = "showWarningsToolStripMenuItem";
			this.showWarningsToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.showWarningsToolStripMenuItem.Text = "Show Warnings";
			this.showWarningsToolStripMenuItem.Visible = false;
			// 
			// frequencyTableToolStripMenuItem1
			// 
			this.frequencyTableToolStripMenuItem1.Name = "frequencyTableToolStripMenuItem1";
			this.frequencyTableToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
			this.frequencyTableToolStripMenuItem1.Text = "Frequency Table";
			this.frequencyTableToolStripMenuItem1.Click += new System.EventHandler(this.frequencyTableToolStripMenuItem_Checked);
			// 
			// programmerDebugToolStripMenuItem1
			// 
			this.programmerDebugToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox_Password});
			this.programmerDebugToolStripMenuItem1.Name = "programmerDebugToolStripMenuItem1";
			this.programmerDebugToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
			this.programmerDebugToolStripMenuItem1.Text = "Programmer Debug";
			this.programmerDebugToolStripMenuItem1.Visible = false;
			// 
			// toolStripTextBox_Password
			// 
			this.toolStripTextBox_Password.Name = "toolStripTextBox_Password";
			this.toolStripTextBox_Password.Size = new System.Drawing.Size(100, 23);
			this.toolStripTextBox_Password.Leave += new System.EventHandler(this.Password_Leave);
			this.toolStripTextBox_Password.TextChanged += new System.EventHandler(this.Password_TextChanged);
			// 
			// autoCalculateAllToolStripMenuItem
			// 
			this.autoCalculateAllToolStripMenuItem.Checked = true;
			this.autoCalculateAllToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.autoCalculateAllToolStripMenuItem.Name = "autoCalculateAllToolStripMenuItem";
			this.autoCalculateAllToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.autoCalculateAllToolStripMenuItem.Text = "Auto Calculate All";
			this.autoCalculateAllToolStripMenuItem.Visible = false;
			this.autoCalculateAllToolStripMenuItem.Click += new System.EventHandler(this.autoCalculateAllToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem3});
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem1.Text = "Help";
			// 
			// aboutToolStripMenuItem3
			// 
			this.aboutToolStripMenuItem3.Name = "aboutToolStripMenuItem3";
			this.aboutToolStripMenuItem3.Size = new System.Drawing.Size(107, 22);
			this.aboutToolStripMenuItem3.Text = "About";
			this.aboutToolStripMenuItem3.Click += new System.EventHandler(this.aboutToolStripMenuItem3_Click);
			// 
			// textBox_ChipId
			// 
			this.textBox_ChipId.Location = new System.Drawing.Point(79, 110);
			this.textBox_ChipId.MaxLength = 3;
			this.textBox_ChipId.Name = "textBox_ChipId";
			this.textBox_ChipId.ReadOnly = true;
			this.textBox_ChipId.Size = new System.Drawing.Size(27, 20);
			this.textBox_ChipId.TabIndex = 77;
			this.textBox_ChipId.Text = "0";
			this.toolTip1.SetToolTip(this.textBox_ChipId, "Programmable chip ID");
			this.textBox_ChipId.Click += new System.EventHandler(this.labels_click);
			this.textBox_ChipId.TextChanged += new System.EventHandler(this.textBox_ChipID_TextChanged);
			// 
			// label_chipId
			// 
			this.label_chipId.AutoSize = true;
			this.label_chipId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_chipId.Location = new System.Drawing.Point(20, 113);
			this.label_chipId.Name = "label_chipId";
			this.label_chipId.Size = new System.Drawing.Size(53, 13);
			this.label_chipId.TabIndex = 76;
			this.label_chipId.Text = "Chip ID:";
			// 
			// label_RefIn
			// 
			this.label_RefIn.AutoEllipsis = true;
			this.label_RefIn.Location = new System.Drawing.Point(80, 13);
			this.label_RefIn.Margin = new System.Windows.Forms.Padding(0);
			this.label_RefIn.Name = "label_RefIn";
			this.label_RefIn.Size = new System.Drawing.Size(50, 14);
			this.label_RefIn.TabIndex = 84;
			this.label_RefIn.Text = "49.152";
			this.toolTip1.SetToolTip(this.label_RefIn, "External reference / RefDiv");
			this.label_RefIn.TextChanged += new System.EventHandler(this.label_refIn_textChanged);
			// 
			// numericUpDown_RefDiv
			// 
			this.numericUpDown_RefDiv.Location = new System.Drawing.Point(87, 48);
			this.numericUpDown_RefDiv.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numericUpDown_RefDiv.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_RefDiv.Name = "numericUpDown_RefDiv";
			this.numericUpDown_RefDiv.Size = new System.Drawing.Size(50, 20);
			this.numericUpDown_RefDiv.TabIndex = 86;
			this.toolTip1.SetToolTip(this.numericUpDown_RefDiv, "External reference is divided down by RefDiv before being used as reference.");
			this.numericUpDown_RefDiv.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_RefDiv.ValueChanged += new System.EventHandler(this.numericUpDown_RefDiv_ValueChanged);
			this.numericUpDown_RefDiv.Click += new System.EventHandler(this.labels_click);
			// 
			// checkBox_DiffInput
			// 
			this.checkBox_DiffInput.AutoSize = true;
			this.checkBox_DiffInput.Location = new System.Drawing.Point(8, 118);
			this.checkBox_DiffInput.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.checkBox_DiffInput.Name = "checkBox_DiffInput";
			this.checkBox_DiffInput.Size = new System.Drawing.Size(103, 17);
			this.checkBox_DiffInput.TabIndex = 85;
			this.checkBox_DiffInput.Text = "Differential Input";
			this.toolTip1.SetToolTip(this.checkBox_DiffInput, "External reference can be differential or single-ended.");
			this.checkBox_DiffInput.UseVisualStyleBackColor = true;
			this.checkBox_DiffInput.CheckedChanged += new System.EventHandler(this.checkBox_DiffInput_CheckedChanged);
			this.checkBox_DiffInput.Click += new System.EventHandler(this.labels_click);
			// 
			// textBox_ExtRef
			// 
			this.textBox_ExtRef.Location = new System.Drawing.Point(86, 19);
			this.textBox_ExtRef.MaxLength = 7;
			this.textBox_ExtRef.Name = "textBox_ExtRef";
			this.textBox_ExtRef.Size = new System.Drawing.Size(50, 20);
			this.textBox_ExtRef.TabIndex = 87;
			this.textBox_ExtRef.Text = "49.152";
			this.toolTip1.SetToolTip(this.textBox_ExtRef, "External reference");
			this.textBox_ExtRef.Click += new System.EventHandler(this.labels_click);
			this.textBox_ExtRef.TextChanged += new System.EventHandler(this.textBox_ExtRef_TextChanged);
			// 
			// textBox_Xtal2
			// 
			this.textBox_Xtal2.Location = new System.Drawing.Point(75, 48);
			this.textBox_Xtal2.MaxLength = 7;
			this.textBox_Xtal2.Name = "textBox_Xtal2";
			this.textBox_Xtal2.Size = new System.Drawing.Size(50, 20);
			this.textBox_Xtal2.TabIndex = 91;
			this.textBox_Xtal2.Text = "50";
			this.toolTip1.SetToolTip(this.textBox_Xtal2, "Use of two crystals makes it possible to always avoid integer boundary spurs.");
			this.textBox_Xtal2.Click += new System.EventHandler(this.labels_click);
			this.textBox_Xtal2.TextChanged += new System.EventHandler(this.textBox_Xtal2_TextChanged);
			// 
			// comboBox_RefOutSource
			// 
			this.comboBox_RefOutSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_RefOutSource.FormattingEnabled = true;
			this.comboBox_RefOutSource.Location = new System.Drawing.Point(114, 70);
			this.comboBox_RefOutSource.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.comboBox_RefOutSource.Name = "comboBox_RefOutSource";
			this.comboBox_RefOutSource.Size = new System.Drawing.Size(79, 21);
			this.comboBox_RefOutSource.TabIndex = 103;
			this.toolTip1.SetToolTip(this.comboBox_RefOutSource, "First option is Crystal1, second option is RefIn or Crystal2");
			this.comboBox_RefOutSource.SelectedIndexChanged += new System.EventHandler(this.comboBox_RefOutSource_SelectedIndexChanged);
			// 
			// comboBox_Xtal2Enable
			// 
			this.comboBox_Xtal2Enable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Xtal2Enable.FormattingEnabled = true;
			this.comboBox_Xtal2Enable.Items.AddRange(new object[] {
            "Ref In",
            "Crystal 2"});
			this.comboBox_Xtal2Enable.Location = new System.Drawing.Point(108, 15);
			this.comboBox_Xtal2Enable.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
			this.comboBox_Xtal2Enable.Name = "comboBox_Xtal2Enable";
			this.comboBox_Xtal2Enable.Size = new System.Drawing.Size(79, 21);
			this.comboBox_Xtal2Enable.TabIndex = 102;
			this.toolTip1.SetToolTip(this.comboBox_Xtal2Enable, "The first reference option for a PLL is always Crystal1.  The second option is e" +
        "ither RefIn or Crystal2.  This selects between RefIn and Crystal2.");
			this.comboBox_Xtal2Enable.SelectedIndexChanged += new System.EventHandler(this.comboBox_Xtal2Enable_SelectedIndexChanged);
			// 
			// button_ShowWizard
			// 
			this.button_ShowWizard.Location = new System.Drawing.Point(232, 550);
			this.button_ShowWizard.Margin = new System.Windows.Forms.Padding(2);
			this.button_ShowWizard.Name = "button_ShowWizard";
			this.button_ShowWizard.Size = new System.Drawing.Size(153, 23);
			this.button_ShowWizard.TabIndex = 108;
			this.button_ShowWizard.Text = "Show Frequency Wizard";
			this.toolTip1.SetToolTip(this.button_ShowWizard, "Show all possible settings for generating desired output frequencies.");
			this.button_ShowWizard.UseVisualStyleBackColor = true;
			this.button_ShowWizard.Click += new System.EventHandler(this.button_ShowWizard_clicked);
			// 
			// radioButtonPLL1
			// 
			this.radioButtonPLL1.AutoCheck = false;
			this.radioButtonPLL1.AutoSize = true;
			this.radioButtonPLL1.Location = new System.Drawing.Point(309, 411);
			this.radioButtonPLL1.Name = "radioButtonPLL1";
			this.radioButtonPLL1.Size = new System.Drawing.Size(73, 17);
			this.radioButtonPLL1.TabIndex = 111;
			this.radioButtonPLL1.TabStop = true;
			this.radioButtonPLL1.Text = "PLL1 lock";
			this.toolTip1.SetToolTip(this.radioButtonPLL1, "PLL1 lock indicator");
			this.radioButtonPLL1.UseVisualStyleBackColor = true;
			// 
			// radioButtonPLL2
			// 
			this.radioButtonPLL2.AutoCheck = false;
			this.radioButtonPLL2.AutoSize = true;
			this.radioButtonPLL2.Location = new System.Drawing.Point(309, 436);
			this.radioButtonPLL2.Name = "radioButtonPLL2";
			this.radioButtonPLL2.Size = new System.Drawing.Size(73, 17);
			this.radioButtonPLL2.TabIndex = 112;
			this.radioButtonPLL2.TabStop = true;
			this.radioButtonPLL2.Text = "PLL2 lock";
			this.toolTip1.SetToolTip(this.radioButtonPLL2, "PLL2 lock indicator");
			this.radioButtonPLL2.UseVisualStyleBackColor = true;
			// 
			// OERef_override
			// 
			this.OERef_override.AutoSize = true;
			this.OERef_override.Location = new System.Drawing.Point(204, 34);
			this.OERef_override.Name = "OERef_override";
			this.OERef_override.Size = new System.Drawing.Size(64, 17);
			this.OERef_override.TabIndex = 111;
			this.OERef_override.Text = "override";
			this.toolTip1.SetToolTip(this.OERef_override, "Override OERef pin");
			this.OERef_override.UseVisualStyleBackColor = true;
			this.OERef_override.CheckedChanged += new System.EventHandler(this.OERef_override_CheckedChanged);
			// 
			// OERef
			// 
			this.OERef.AutoSize = true;
			this.OERef.Location = new System.Drawing.Point(204, 19);
			this.OERef.Name = "OERef";
			this.OERef.Size = new System.Drawing.Size(58, 17);
			this.OERef.TabIndex = 110;
			this.OERef.Text = "OERef";
			this.toolTip1.SetToolTip(this.OERef, "OERef");
			this.OERef.UseVisualStyleBackColor = true;
			this.OERef.CheckedChanged += new System.EventHandler(this.OERef_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label37);
			this.groupBox2.Controls.Add(this.numericUpDown_RefDiv);
			this.groupBox2.Controls.Add(this.checkBox_DiffInput);
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Controls.Add(this.textBox_ExtRef);
			this.groupBox2.Controls.Add(this.label32);
			this.groupBox2.Location = new System.Drawing.Point(1057, 501);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.groupBox2.Size = new System.Drawing.Size(179, 145);
			this.groupBox2.TabIndex = 80;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "External Reference";
			this.groupBox2.Visible = false;
			// 
			// groupBox4
			// 
			this.groupBox4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox4.Controls.Add(this.label38);
			this.groupBox4.Controls.Add(this.label31);
			this.groupBox4.Controls.Add(this.label_RefIn);
			this.groupBox4.Location = new System.Drawing.Point(1003, 227);
			this.groupBox4.Margin = new System.Windows.Forms.Padding(0);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 0);
			this.groupBox4.Size = new System.Drawing.Size(169, 35);
			this.groupBox4.TabIndex = 107;
			this.groupBox4.TabStop = false;
			this.groupBox4.Visible = false;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(135, 13);
			this.label38.Margin = new System.Windows.Forms.Padding(0);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(29, 13);
			this.label38.TabIndex = 94;
			this.label38.Text = "MHz";
			this.label38.Click += new System.EventHandler(this.label38_Click);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label31.Location = new System.Drawing.Point(2, 13);
			this.label31.Margin = new System.Windows.Forms.Padding(0);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(46, 13);
			this.label31.TabIndex = 84;
			this.label31.Text = "Ref In:";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(140, 21);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(29, 13);
			this.label37.TabIndex = 89;
			this.label37.Text = "MHz";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label33.Location = new System.Drawing.Point(6, 50);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(75, 13);
			this.label33.TabIndex = 88;
			this.label33.Text = "Ref Divider:";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label32.Location = new System.Drawing.Point(6, 21);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(70, 13);
			this.label32.TabIndex = 86;
			this.label32.Text = "Reference:";
			// 
			// textBox_CMOSTrim
			// 
			this.textBox_CMOSTrim.Location = new System.Drawing.Point(889, 667);
			this.textBox_CMOSTrim.MaxLength = 2;
			this.textBox_CMOSTrim.Name = "textBox_CMOSTrim";
			this.textBox_CMOSTrim.Size = new System.Drawing.Size(29, 20);
			this.textBox_CMOSTrim.TabIndex = 83;
			this.textBox_CMOSTrim.Text = "3";
			this.textBox_CMOSTrim.Click += new System.EventHandler(this.labels_click);
			this.textBox_CMOSTrim.TextChanged += new System.EventHandler(this.textBox_CMOSTrim_TextChanged);
			// 
			// label_CmosEdgerate
			// 
			this.label_CmosEdgerate.AutoSize = true;
			this.label_CmosEdgerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_CmosEdgerate.Location = new System.Drawing.Point(776, 671);
			this.label_CmosEdgerate.Name = "label_CmosEdgerate";
			this.label_CmosEdgerate.Size = new System.Drawing.Size(107, 13);
			this.label_CmosEdgerate.TabIndex = 82;
			this.label_CmosEdgerate.Text = "CMOS Edge Trim:";
			// 
			// groupBox_Xtal1Settings
			// 
			this.groupBox_Xtal1Settings.Controls.Add(this.checkBox_Xtal1Ftrim);
			this.groupBox_Xtal1Settings.Controls.Add(this.textBox_Xtal1CapTrim);
			this.groupBox_Xtal1Settings.Controls.Add(this.textBox_Xtal1Gain);
			this.groupBox_Xtal1Settings.Controls.Add(this.label_Xtal1Cap);
			this.groupBox_Xtal1Settings.Controls.Add(this.label_Xtal1Gain);
			this.groupBox_Xtal1Settings.Location = new System.Drawing.Point(772, 589);
			this.groupBox_Xtal1Settings.Name = "groupBox_Xtal1Settings";
			this.groupBox_Xtal1Settings.Size = new System.Drawing.Size(222, 72);
			this.groupBox_Xtal1Settings.TabIndex = 85;
			this.groupBox_Xtal1Settings.TabStop = false;
			this.groupBox_Xtal1Settings.Text = "Crystal";
			// 
			// checkBox_Xtal1Ftrim
			// 
			this.checkBox_Xtal1Ftrim.AutoSize = true;
			this.checkBox_Xtal1Ftrim.Enabled = false;
			this.checkBox_Xtal1Ftrim.Location = new System.Drawing.Point(148, 44);
			this.checkBox_Xtal1Ftrim.Name = "checkBox_Xtal1Ftrim";
			this.checkBox_Xtal1Ftrim.Size = new System.Drawing.Size(45, 17);
			this.checkBox_Xtal1Ftrim.TabIndex = 86;
			this.checkBox_Xtal1Ftrim.Text = "ftrim";
			this.checkBox_Xtal1Ftrim.UseVisualStyleBackColor = true;
			this.checkBox_Xtal1Ftrim.Click += new System.EventHandler(this.labels_click);
			// 
			// textBox_Xtal1CapTrim
			// 
			this.textBox_Xtal1CapTrim.Location = new System.Drawing.Point(112, 42);
			this.textBox_Xtal1CapTrim.MaxLength = 1;
			this.textBox_Xtal1CapTrim.Name = "textBox_Xtal1CapTrim";
			this.textBox_Xtal1CapTrim.Size = new System.Drawing.Size(27, 20);
			this.textBox_Xtal1CapTrim.TabIndex = 87;
			this.textBox_Xtal1CapTrim.Text = "1";
			this.textBox_Xtal1CapTrim.Click += new System.EventHandler(this.labels_click);
			this.textBox_Xtal1CapTrim.TextChanged += new System.EventHandler(this.textBox_CapTrim_TextChanged);
			// 
			// textBox_Xtal1Gain
			// 
			this.textBox_Xtal1Gain.Location = new System.Drawing.Point(93, 19);
			this.textBox_Xtal1Gain.MaxLength = 1;
			this.textBox_Xtal1Gain.Name = "textBox_Xtal1Gain";
			this.textBox_Xtal1Gain.Size = new System.Drawing.Size(27, 20);
			this.textBox_Xtal1Gain.TabIndex = 68;
			this.textBox_Xtal1Gain.Text = "3";
			this.textBox_Xtal1Gain.Click += new System.EventHandler(this.labels_click);
			this.textBox_Xtal1Gain.TextChanged += new System.EventHandler(this.textBox_CrystalGain_TextChanged);
			// 
			// label_Xtal1Cap
			// 
			this.label_Xtal1Cap.AutoSize = true;
			this.label_Xtal1Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Xtal1Cap.Location = new System.Drawing.Point(8, 46);
			this.label_Xtal1Cap.Name = "label_Xtal1Cap";
			this.label_Xtal1Cap.Size = new System.Drawing.Size(103, 13);
			this.label_Xtal1Cap.TabIndex = 86;
			this.label_Xtal1Cap.Text = "Crystal Cap Trim:";
			// 
			// label_Xtal1Gain
			// 
			this.label_Xtal1Gain.AutoSize = true;
			this.label_Xtal1Gain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Xtal1Gain.Location = new System.Drawing.Point(8, 22);
			this.label_Xtal1Gain.Name = "label_Xtal1Gain";
			this.label_Xtal1Gain.Size = new System.Drawing.Size(79, 13);
			this.label_Xtal1Gain.TabIndex = 67;
			this.label_Xtal1Gain.Text = "Crystal Gain:";
			// 
			// label_BoardID
			// 
			this.label_BoardID.AutoSize = true;
			this.label_BoardID.Location = new System.Drawing.Point(371, 24);
			this.label_BoardID.Name = "label_BoardID";
			this.label_BoardID.Size = new System.Drawing.Size(61, 13);
			this.label_BoardID.TabIndex = 88;
			this.label_BoardID.Text = "Board ID: ?";
			this.label_BoardID.Visible = false;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "txt";
			this.saveFileDialog1.FileName = "lansatix_config";
			this.saveFileDialog1.Filter = "LANSATIX Configuration File|*.txt";
			this.saveFileDialog1.RestoreDirectory = true;
			this.saveFileDialog1.SupportMultiDottedExtensions = true;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "txt";
			this.openFileDialog1.Filter = "LANSATIX Configuration File|*.txt";
			this.openFileDialog1.RestoreDirectory = true;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(176, 778);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 89;
			this.button1.Text = "Query";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(128, 51);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(29, 13);
			this.label34.TabIndex = 92;
			this.label34.Text = "MHz";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label49.Location = new System.Drawing.Point(6, 50);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(60, 13);
			this.label49.TabIndex = 93;
			this.label49.Text = "Crystal 2:";
			// 
			// label_ADC1
			// 
			this.label_ADC1.AutoSize = true;
			this.label_ADC1.Location = new System.Drawing.Point(138, 39);
			this.label_ADC1.Name = "label_ADC1";
			this.label_ADC1.Size = new System.Drawing.Size(13, 13);
			this.label_ADC1.TabIndex = 96;
			this.label_ADC1.Text = "0";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(6, 38);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(108, 13);
			this.label52.TabIndex = 97;
			this.label52.Text = "Bandgap Voltage (V):";
			// 
			// groupBox_Diagnostic
			// 
			this.groupBox_Diagnostic.Controls.Add(this.label54);
			this.groupBox_Diagnostic.Controls.Add(this.label_ADC7);
			this.groupBox_Diagnostic.Controls.Add(this.label70);
			this.groupBox_Diagnostic.Controls.Add(this.label_ADC6);
			this.groupBox_Diagnostic.Controls.Add(this.label68);
			this.groupBox_Diagnostic.Controls.Add(this.label_ADC5);
			this.groupBox_Diagnostic.Controls.Add(this.label66);
			this.groupBox_Diagnostic.Controls.Add(this.label_ADC4);
			this.groupBox_Diagnostic.Controls.Add(this.label57);
			this.groupBox_Diagnostic.Controls.Add(this.label_ADC3);
			this.groupBox_Diagnostic.Controls.Add(this.label55);
			this.groupBox_Diagnostic.Controls.Add(this.label_ADC2);
			this.groupBox_Diagnostic.Controls.Add(this.label53);
			this.groupBox_Diagnostic.Controls.Add(this.label_ADC0);
			this.groupBox_Diagnostic.Controls.Add(this.label52);
			this.groupBox_Diagnostic.Controls.Add(this.label_ADC1);
			this.groupBox_Diagnostic.Location = new System.Drawing.Point(1003, 28);
			this.groupBox_Diagnostic.Name = "groupBox_Diagnostic";
			this.groupBox_Diagnostic.Size = new System.Drawing.Size(214, 142);
			this.groupBox_Diagnostic.TabIndex = 98;
			this.groupBox_Diagnostic.TabStop = false;
			this.groupBox_Diagnostic.Text = "Diagnostic";
			this.groupBox_Diagnostic.Visible = false;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(6, 115);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(126, 13);
			this.label54.TabIndex = 111;
			this.label54.Text = "PLL2 Tuning Voltage (V):";
			// 
			// label_ADC7
			// 
			this.label_ADC7.AutoSize = true;
			this.label_ADC7.Location = new System.Drawing.Point(138, 116);
			this.label_ADC7.Name = "label_ADC7";
			this.label_ADC7.Size = new System.Drawing.Size(13, 13);
			this.label_ADC7.TabIndex = 110;
			this.label_ADC7.Text = "0";
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(6, 103);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(126, 13);
			this.label70.TabIndex = 109;
			this.label70.Text = "PLL1 Tuning Voltage (V):";
			// 
			// label_ADC6
			// 
			this.label_ADC6.AutoSize = true;
			this.label_ADC6.Location = new System.Drawing.Point(138, 104);
			this.label_ADC6.Name = "label_ADC6";
			this.label_ADC6.Size = new System.Drawing.Size(13, 13);
			this.label_ADC6.TabIndex = 108;
			this.label_ADC6.Text = "0";
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(6, 90);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(78, 13);
			this.label68.TabIndex = 107;
			this.label68.Text = "VCO Temp (C):";
			// 
			// label_ADC5
			// 
			this.label_ADC5.AutoSize = true;
			this.label_ADC5.Location = new System.Drawing.Point(138, 91);
			this.label_ADC5.Name = "label_ADC5";
			this.label_ADC5.Size = new System.Drawing.Size(13, 13);
			this.label_ADC5.TabIndex = 106;
			this.label_ADC5.Text = "0";
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(6, 77);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(99, 13);
			this.label66.TabIndex = 105;
			this.label66.Text = "Oscillator Temp (C):";
			// 
			// label_ADC4
			// 
			this.label_ADC4.AutoSize = true;
			this.label_ADC4.Location = new System.Drawing.Point(138, 78);
			this.label_ADC4.Name = "label_ADC4";
			this.label_ADC4.Size = new System.Drawing.Size(13, 13);
			this.label_ADC4.TabIndex = 104;
			this.label_ADC4.Text = "0";
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(6, 64);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(93, 13);
			this.label57.TabIndex = 103;
			this.label57.Text = "Buffer 3 Temp (C):";
			// 
			// label_ADC3
			// 
			this.label_ADC3.AutoSize = true;
			this.label_ADC3.Location = new System.Drawing.Point(138, 65);
			this.label_ADC3.Name = "label_ADC3";
			this.label_ADC3.Size = new System.Drawing.Size(13, 13);
			this.label_ADC3.TabIndex = 102;
			this.label_ADC3.Text = "0";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(6, 51);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(93, 13);
			this.label55.TabIndex = 101;
			this.label55.Text = "Buffer 1 Temp (C):";
			// 
			// label_ADC2
			// 
			this.label_ADC2.AutoSize = true;
			this.label_ADC2.Location = new System.Drawing.Point(138, 52);
			this.label_ADC2.Name = "label_ADC2";
			this.label_ADC2.Size = new System.Drawing.Size(13, 13);
			this.label_ADC2.TabIndex = 100;
			this.label_ADC2.Text = "0";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(6, 25);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(132, 13);
			this.label53.TabIndex = 99;
			this.label53.Text = "Bandgap Temperature (C):";
			// 
			// label_ADC0
			// 
			this.label_ADC0.AutoSize = true;
			this.label_ADC0.Location = new System.Drawing.Point(138, 26);
			this.label_ADC0.Name = "label_ADC0";
			this.label_ADC0.Size = new System.Drawing.Size(13, 13);
			this.label_ADC0.TabIndex = 98;
			this.label_ADC0.Text = "0";
			// 
			// button_Diagnostics
			// 
			this.button_Diagnostics.Location = new System.Drawing.Point(1142, 175);
			this.button_Diagnostics.Name = "button_Diagnostics";
			this.button_Diagnostics.Size = new System.Drawing.Size(75, 23);
			this.button_Diagnostics.TabIndex = 99;
			this.button_Diagnostics.Text = "Diagnostics";
			this.button_Diagnostics.UseVisualStyleBackColor = true;
			this.button_Diagnostics.Visible = false;
			this.button_Diagnostics.Click += new System.EventHandler(this.button_Diagnostics_Click);
			// 
			// groupBox_Xtals
			// 
			this.groupBox_Xtals.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox_Xtals.Controls.Add(this.label28);
			this.groupBox_Xtals.Controls.Add(this.textBox_Xtal1);
			this.groupBox_Xtals.Controls.Add(this.label27);
			this.groupBox_Xtals.Controls.Add(this.textBox_Xtal2);
			this.groupBox_Xtals.Controls.Add(this.label34);
			this.groupBox_Xtals.Controls.Add(this.label49);
			this.groupBox_Xtals.Location = new System.Drawing.Point(16, 27);
			this.groupBox_Xtals.Name = "groupBox_Xtals";
			this.groupBox_Xtals.Padding = new System.Windows.Forms.Padding(0);
			this.groupBox_Xtals.Size = new System.Drawing.Size(167, 78);
			this.groupBox_Xtals.TabIndex = 100;
			this.groupBox_Xtals.TabStop = false;
			this.groupBox_Xtals.Text = "Crystals";
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox1.Controls.Add(this.OERef_override);
			this.groupBox1.Controls.Add(this.OERef);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.comboBox_OutModeRef);
			this.groupBox1.Controls.Add(this.textBox_RefOut);
			this.groupBox1.Location = new System.Drawing.Point(16, 398);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox1.Size = new System.Drawing.Size(277, 65);
			this.groupBox1.TabIndex = 104;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Reference Output";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label16.Location = new System.Drawing.Point(5, 73);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(93, 13);
			this.label16.TabIndex = 103;
			this.label16.Text = "Refout Source:";
			// 
			// groupBox3
			// 
			this.groupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox3.Controls.Add(this.label36);
			this.groupBox3.Controls.Add(this.comboBox_Xtal2Enable);
			this.groupBox3.Location = new System.Drawing.Point(1003, 264);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(0);
			this.groupBox3.Size = new System.Drawing.Size(191, 46);
			this.groupBox3.TabIndex = 105;
			this.groupBox3.TabStop = false;
			this.groupBox3.Visible = false;
			this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label36.Location = new System.Drawing.Point(2, 19);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(97, 13);
			this.label36.TabIndex = 101;
			this.label36.Text = "Ref In/Crystal2:";
			// 
			// button_FuseReset
			// 
			this.button_FuseReset.Location = new System.Drawing.Point(497, 525);
			this.button_FuseReset.Name = "button_FuseReset";
			this.button_FuseReset.Size = new System.Drawing.Size(79, 23);
			this.button_FuseReset.TabIndex = 106;
			this.button_FuseReset.Text = "Reset Fuses";
			this.button_FuseReset.UseVisualStyleBackColor = true;
			this.button_FuseReset.Visible = false;
			this.button_FuseReset.Click += new System.EventHandler(this.buttonClick_FuseReset);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label30);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Controls.Add(this.comboBox_Ref1);
			this.groupBox5.Controls.Add(this.comboBox_Ref2);
			this.groupBox5.Controls.Add(this.comboBox_RefOutSource);
			this.groupBox5.Controls.Add(this.label35);
			this.groupBox5.Location = new System.Drawing.Point(383, 28);
			this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox5.Size = new System.Drawing.Size(202, 98);
			this.groupBox5.TabIndex = 107;
			this.groupBox5.TabStop = false;
			// 
			// button_FuseBlow
			// 
			this.button_FuseBlow.Location = new System.Drawing.Point(497, 550);
			this.button_FuseBlow.Name = "button_FuseBlow";
			this.button_FuseBlow.Size = new System.Drawing.Size(79, 23);
			this.button_FuseBlow.TabIndex = 109;
			this.button_FuseBlow.Text = "Blow Fuses";
			this.button_FuseBlow.UseVisualStyleBackColor = true;
			this.button_FuseBlow.Visible = false;
			this.button_FuseBlow.Click += new System.EventHandler(this.button_FuseBlow_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(567, 589);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(100, 23);
			this.progressBar1.TabIndex = 110;
			this.progressBar1.Visible = false;
			// 
			// button_sync
			// 
			this.button_sync.Location = new System.Drawing.Point(169, 550);
			this.button_sync.Name = "button_sync";
			this.button_sync.Size = new System.Drawing.Size(61, 23);
			this.button_sync.TabIndex = 113;
			this.button_sync.Text = "Sync";
			this.button_sync.UseVisualStyleBackColor = true;
			this.button_sync.Click += new System.EventHandler(this.button_sync_Click);
			// 
			// Zephyr_Advanced
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(1263, 891);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.button_sync);
			this.Controls.Add(this.radioButtonPLL2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.radioButtonPLL1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.button_FuseBlow);
			this.Controls.Add(this.button_ShowWizard);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.button_FuseReset);
			this.Controls.Add(this.checkBox_KVCO1);
			this.Controls.Add(this.checkBox_KVCO2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox_Xtals);
			this.Controls.Add(this.button_Diagnostics);
			this.Controls.Add(this.groupBox_Diagnostic);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label_BoardID);
			this.Controls.Add(this.groupBox_Xtal1Settings);
			this.Controls.Add(this.textBox_CMOSTrim);
			this.Controls.Add(this.label_CmosEdgerate);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.textBox_ChipId);
			this.Controls.Add(this.label_chipId);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.checkBox_Advanced);
			this.Controls.Add(this.checkBox_LockSettings);
			this.Controls.Add(this.groupBox_PLL1);
			this.Controls.Add(this.groupBox_PLL2);
			this.Controls.Add(this.comboBox_ppm);
			this.Controls.Add(this.textBox_trim);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label_txtDump);
			this.Controls.Add(this.button_ClearComments);
			this.Controls.Add(this.txtDump);
			this.Controls.Add(this.button_Validate);
			this.Controls.Add(this.button_BlowFuses);
			this.Controls.Add(this.button_Calibrate);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.debugConsole);
			this.Controls.Add(this.textBoxWrite);
			this.Controls.Add(this.textBoxRead);
			this.Controls.Add(this.button_Read);
			this.Controls.Add(this.button_Write);
			this.Controls.Add(this.label_ReadTime);
			this.Controls.Add(this.groupBox_Registers);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Zephyr_Advanced";
			this.Text = " ";
			this.Load += new System.EventHandler(this.Zephyr_Advanced_Load);
			this.groupBox_Registers.ResumeLayout(false);
			this.groupBox_Registers.PerformLayout();
			this.groupBox_PLL1.ResumeLayout(false);
			this.groupBox_PLL1.PerformLayout();
			this.groupBox_PLL2.ResumeLayout(false);
			this.groupBox_PLL2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RefDiv)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox_Xtal1Settings.ResumeLayout(false);
			this.groupBox_Xtal1Settings.PerformLayout();
			this.groupBox_Diagnostic.ResumeLayout(false);
			this.groupBox_Diagnostic.PerformLayout();
			this.groupBox_Xtals.ResumeLayout(false);
			this.groupBox_Xtals.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
