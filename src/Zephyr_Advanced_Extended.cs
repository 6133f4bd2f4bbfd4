/*
 * Builds the main form, connects to the evaluation board through an FTDI USB device and loads its
 * registers. The constructor fills the combo boxes, records which controls belong to advanced mode
 * and calls initialize. initialize stops polling, resets the form state and the dut and registers
 * objects, then calls InitializeFTDI. That method enumerates the devices, lets the user pick one
 * when there are several, reads the crystal and board numbers from its serial, opens and
 * configures it and checks the board ID, retrying when the device reports flags. When the device
 * ends up open, initialize reads every register, fills in default crystal gains and starts
 * polling; otherwise it shows the board as absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FTD2XX_NET;

namespace BradeDor
{
    /// <summary>
    /// This is the Main Form and Core code for the Evaluation GUI.
    /// </summary>
    public partial class Zephyr_Advanced : Form
    {
        /// <summary>
        /// Writes the method name, the extra text and the exception message to the debug console,
        /// but only when disableTextOutput is false; with its default of true nothing is shown.
        /// </summary>
        private void reportException(string methodName, string errStr, Exception e)
        {
            if (!disableTextOutput)
            {
                debugComments.AppendText(methodName + ": exception:\r\n" + errStr + "\r\n");
                debugComments.AppendText(e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Crystal frequency shown in the Xtal1 box. InitializeFTDI replaces this default with a
        /// value read from a 10-character serial number.
        /// </summary>
        private double Crystal = 50;
        /// <summary>
        /// Retry limit for InitializeFTDI when the device reports non-zero flags. flagscount climbs
        /// from 1 to 5, and the attempt made with flagscount at 5 gives up, so there are up to six
        /// tries in all.
        /// </summary>
        private int maxflagscount = 5;
        /// <summary>
        /// Controls keyed by their own names. initialize enables or disables all of them together,
        /// depending on checkBox_Advanced.
        /// </summary>
        private Dictionary<string, Control> advancedEnabledFields = new Dictionary<string, Control>();
        private Dictionary<string, Control> advancedVisibleFields = new Dictionary<string, Control>();
        /// <summary>
        /// Shared by all five output-mode combo boxes. "Disabled" is the entry initialize selects
        /// when no board is found.
        /// </summary>
        private readonly string[] kOutputModes = { "LVCMOS", "LVDS", "LVPECL", "HCSL", "Disabled" };
        private readonly string[] kXtal2Selected = { "Crystal 1", "Crystal 2" };
        private readonly string[] kReferenceSelected = { "Crystal 1", "Crystal 2" };
        private double[] ADC = new double[8];
        /// <summary>
        /// Defaults to true, which silences reportException and the failure message of
        /// WriteAll(int).
        /// </summary>
        public bool disableTextOutput = true;

        private string currTextBox_Out1 = "";
        private string currTextBox_Out2 = "";
        private string currTextBox_Out3 = "";
        private string currTextBox_Out4 = "";

        /// <summary>
        /// The program's title and version, as the project file sets them.
        /// </summary>
        internal static string AssemblyTitle
        {
            get
            {
                // GetCustomAttribute returns null when the assembly has no AssemblyTitleAttribute,
                // and the .Title access would then throw.
                return ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute))).Title;
            }
        }

        internal static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public Zephyr_Advanced()
        {
            InitializeComponent();
            // The window caption becomes the title, then " v", then the four-part assembly
            // version.
            this.Text = AssemblyTitle + " v" + AssemblyVersion;

            #region "Display Options"

            // The lists are filled before initialize runs, so the "Disabled" item that initialize
            // selects in the no-board branch already exists in each combo box.
            comboBox_OutMode1.Items.AddRange(kOutputModes);
            comboBox_OutMode2.Items.AddRange(kOutputModes);
            comboBox_OutMode3.Items.AddRange(kOutputModes);
            comboBox_OutMode4.Items.AddRange(kOutputModes);
            comboBox_OutModeRef.Items.AddRange(kOutputModes);

            comboBox_Ref1.Items.AddRange(kReferenceSelected);
            comboBox_Ref2.Items.AddRange(kReferenceSelected);
            comboBox_RefOutSource.Items.AddRange(kReferenceSelected);
            #endregion

            #region "Advanced Fields"

            // Dictionary.Add throws on a repeated key, so each name may appear only once. The key
            // is only a label; the loops in initialize use the values.
            advancedEnabledFields.Add("label_Div1", label_Div1);
            advancedEnabledFields.Add("label_Div2", label_Div2);
            advancedEnabledFields.Add("textBox_Div1", textBox_Div1);
            advancedEnabledFields.Add("textBox_Div2", textBox_Div2);
            advancedEnabledFields.Add("label_VCO1", label_VCO1);
            advancedEnabledFields.Add("textBox_VCO1", textBox_VCO1);
            advancedEnabledFields.Add("label_Range1", label_Range1);
            advancedEnabledFields.Add("textBox_Range1", textBox_Range1);
            advancedEnabledFields.Add("label_Cp1", label_Cp1);
            advancedEnabledFields.Add("textBox_Cp1", textBox_Cp1);
            advancedEnabledFields.Add("label_FB1", label_FB1);
            advancedEnabledFields.Add("textBox_FB1", textBox_FB1);
            advancedEnabledFields.Add("checkBox_Auto1", checkBox_Auto1);
            advancedEnabledFields.Add("label_Mash1", label_Mash1);
            advancedEnabledFields.Add("textBox_Mash1", textBox_Mash1);
            advancedEnabledFields.Add("label_Div3", label_Div3);
            advancedEnabledFields.Add("label_Div4", label_Div4);
            advancedEnabledFields.Add("textBox_Div3", textBox_Div3);
            advancedEnabledFields.Add("textBox_Div4", textBox_Div4);
            advancedEnabledFields.Add("label_VCO2", label_VCO2);
            advancedEnabledFields.Add("textBox_VCO2", textBox_VCO2);
            advancedEnabledFields.Add("label_Range2", label_Range2);
            advancedEnabledFields.Add("textBox_Range2", textBox_Range2);
            advancedEnabledFields.Add("label_Cp2", label_Cp2);
            advancedEnabledFields.Add("textBox_Cp2", textBox_Cp2);
            advancedEnabledFields.Add("label_FB2", label_FB2);
            advancedEnabledFields.Add("textBox_FB2", textBox_FB2);
            advancedEnabledFields.Add("checkBox_Auto2", checkBox_Auto2);
            advancedEnabledFields.Add("label_Mash2", label_Mash2);
            advancedEnabledFields.Add("textBox_Mash2", textBox_Mash2);

            advancedVisibleFields.Add("groupBox_Registers", groupBox_Registers);
            advancedVisibleFields.Add("button_FuseReset", button_FuseReset);
            #endregion

            // The connection work lives in initialize so the same steps can run again later, as
            // the poll handler does after an error.
            initialize();
        }

        public void initialize()
		{
            Debugger.print("Initialize()");
            // Stops any running poll thread first, so it is not reading through dut or the FTDI
            // device while they are replaced below.
            if (pollingThread != null && pollingThread.IsAlive)
            {
                pollingThread.Abort();
            }
			dut = new DutComm(this);

			noEVB = false;
            currTextBox_Out1 = "";
            currTextBox_Out2 = "";
            currTextBox_Out3 = "";
            currTextBox_Out4 = "";
            button_FuseReset.Enabled = true;
            buttonType = 0;
            // Each call to initialize switches advanced mode off, and that decides the branch
            // taken a few lines below.
            checkBox_Advanced.Checked = false;

			// Releases the handle from an earlier connection before a new FTDI object is made.
			// InitializeFTDI then creates yet another one before opening.
			if (myFtdiDevice != null) myFtdiDevice.Close();
			if (xtalOptions != null) xtalOptions.Dispose();

			// With flagscount at zero, InitializeFTDI skips CyclePort and starts with its full
			// retry budget.
			flagscount = 0;

            ftdiDeviceCount = 0;
            ftStatus = FTDI.FT_STATUS.FT_OK;

            myFtdiDevice = new FTD2XX_NET.FTDI();

            // checkBox_Advanced was cleared above, so the disabling branch is the one normally
            // taken.
            if (checkBox_Advanced.Checked)
            {
                foreach (string regName in advancedEnabledFields.Keys)
                {
                    advancedEnabledFields[regName].Enabled = true;
                }
                viewToolStripMenuItem.Visible = true;
            }
            else
            {
                foreach (string regName in advancedEnabledFields.Keys)
                {
                    advancedEnabledFields[regName].Enabled = false;
                }
                viewToolStripMenuItem.Visible = false;
            }

            //Lock Settings
            checkBox_LockSettings.Visible = false;

            //Crystals
            groupBox_Xtal1Settings.Visible = false;

            //CMOS
            label_CmosEdgerate.Visible = false;
            textBox_CMOSTrim.Visible = false;

            //KVCO
            checkBox_KVCO1.Visible = false;
            checkBox_KVCO2.Visible = false;

            // commentsForUser and debugComments point at txtDump and debugConsole, and registers
            // is replaced by a fresh Registers object that writes to the debug box.
            commentsForUser = txtDump;
			debugComments = debugConsole;
			registers = new Registers(debugComments);

			InitializeFTDI();
			// Everything in this branch assumes a board answered. When InitializeFTDI left the
			// device closed, the else branch shows the board as absent.
			if (myFtdiDevice.IsOpen)
			{
                Debugger.print("FTDI is open");
                resetFbdiv(2); // Reset PLL (especially after powered by USB, no external power supply)
				// ReadAll loads each register into registers; RegistersToText and
				// UpdateRegisterLabels then display those values.
				ReadAll();
				RegistersToText();
				UpdateRegisterLabels();

				//catch memory registers that have no values set by default
				if (registers.getXtal1Gain() == 0)
				{
					// A gain of 0 is replaced by 4 and written straight to the chip, register 4
					// for crystal 1 and register 10 for crystal 2, with RegtoString formatting the
					// register contents.
					registers.setXtal1Gain(4);
					WriteSPI(4, RegtoString(4));
				}
				if (registers.getXtal2Gain() == 0)
				{
					registers.setXtal2Gain(4);
					WriteSPI(10, RegtoString(10));
				}
				if (registers.getDacTrim(1, 0) != 0 && registers.getDacTrim(2, 0) != 0)
				{
				}

                // Reads again so the form shows what the chip holds after the gain writes.
                ReadAll();
                UpdateRegisterLabels();

                enablePollingToolStripMenuItem.Checked = true;
                //turn polling back on
                Poll -= Zephyr_Advanced_Poll;
                Poll += Zephyr_Advanced_Poll;
                // The first poll comes only after pollingInterval, so the lock and output-enable
                // controls are set once directly below.
                startPolling();

                radioButtonPLL1.Checked = (dut.getPllLock(1).Equals("1")) ? true : false;
                radioButtonPLL2.Checked = (dut.getPllLock(2).Equals("1")) ? true : false;

                OE1.Checked = (dut.getOE(1).Equals("1")) ? true : false;
                OE2.Checked = (dut.getOE(2).Equals("1")) ? true : false;
                OE3.Checked = (dut.getOE(3).Equals("1")) ? true : false;
                OE4.Checked = (dut.getOE(4).Equals("1")) ? true : false;
                OERef.Checked = (dut.getOERef().Equals("1")) ? true : false;

                OE1_override.Checked = (dut.getOEOverride(1).Equals("1")) ? true : false;
                OE2_override.Checked = (dut.getOEOverride(2).Equals("1")) ? true : false;
                OE3_override.Checked = (dut.getOEOverride(3).Equals("1")) ? true : false;
                OE4_override.Checked = (dut.getOEOverride(4).Equals("1")) ? true : false;
                OERef_override.Checked = (dut.getOERef_override().Equals("1")) ? true : false;
            }
            else
            {
                Debugger.print("FTDI is NOT open");
                // noEVB records that no board is in use. The outputs are shown as Disabled and
                // polling as off.
                noEVB = true;

                button_FuseReset.Enabled = false;
                viewToolStripMenuItem.Visible = false;
                commentsForUser.Text = "\r\nNo Evaluation Board Found.\n";
                comboBox_OutMode1.SelectedItem = "Disabled";
                comboBox_OutMode2.SelectedItem = "Disabled";
                comboBox_OutMode3.SelectedItem = "Disabled";
                comboBox_OutMode4.SelectedItem = "Disabled";
                comboBox_OutModeRef.SelectedItem = "Disabled";

                enablePollingToolStripMenuItem.Checked = false;

                RegistersToText();
            }
            #region "Save File Status Message"

            // Same remove-then-add pattern as Poll, so each save reports success once.
            saveFileDialog1.FileOk -= saveFileDialog1_FileOk;
            saveFileDialog1.FileOk += saveFileDialog1_FileOk;
            #endregion
            myComboBox_Xtal2Enable_SelectedIndexChanged();
        }

        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!e.Cancel)
            {
                txtDump.AppendText("Save Successful.\r\n");
            }
        }

        private double[] XilinxRates = { 12.5, 11.25, 10.3125, 8.500 };
        private double[] XilinxCurrentFreq = new double[2] { 0, 0 };

        /// <summary>
        /// This procedure opens the FTDI connection to the Zephyr USB/SPI device
        /// </summary>
        /// <remarks></remarks>
        private void InitializeFTDI()
        {
            // Each call, the retries below included, starts from a fresh FTDI object.
            myFtdiDevice = new FTD2XX_NET.FTDI();
            Debugger.print("InitializeFTDI()");

            // On a retry (flagscount above zero), the USB port is cycled and the device reset
            // before the devices are counted.
            if (flagscount > 0)
            {
                Debugger.print("cycleport()");
                ftStatus = myFtdiDevice.CyclePort();
                Debugger.print("ftstatus: " + ftStatus.ToString());
                myFtdiDevice.ResetDevice();
            }

            #region "Open Board and Get ID"
            // If counting the devices fails, the message is shown and the whole process exits.
            ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);

            if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                Debugger.print("Number of FTDI devices: " + ftdiDeviceCount);
                debugConsole.AppendText("\r\nNumber of FTDI devices: " + ftdiDeviceCount);
            }
            else
            {
                MessageBox.Show("No Evaluation Kit detected, check the USB connection.\r\n");
                Environment.Exit(0);
                return;
            }

            // A count that works but finds no devices only warns and returns, leaving the device
            // closed.
            if (ftdiDeviceCount == 0)
            {
                Debugger.print("Failed to get number of devices (error " + ftStatus + ")");
                debugConsole.AppendText("\r\nFailed to get number of devices (error " + ftStatus + ")");
                MessageBox.Show("No Evaluation Kit detected, check the USB connection.\r\n");
                return;
            }

            if (ftdiDeviceCount != 0)
            {
                Debugger.print("ftdiDeviceCount != 0");
                FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];
                ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
                if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    Debugger.print("ftStatus is OK");
                    // flags is overwritten on each pass, so afterwards it holds the Flags of the
                    // last listed device, not necessarily the one the user picks below.
                    for (uint i = 0; i < ftdiDeviceCount; i++)
                    {
                        debugConsole.AppendText("\r\nDevice Index: " + i.ToString());
                        debugConsole.AppendText("\r\nFlags: " + String.Format("{0:x}", ftdiDeviceList[i].Flags));
                        flags = ftdiDeviceList[i].Flags;
                        debugConsole.AppendText("\r\nType: " + ftdiDeviceList[i].Type.ToString());
                        debugConsole.AppendText("\r\nID: " + String.Format("{0:x}", ftdiDeviceList[i].ID));
                        debugConsole.AppendText("\r\nLocation ID: " + String.Format("{0:x}", ftdiDeviceList[i].LocId));
                        debugConsole.AppendText("\r\nSerial Number: " + ftdiDeviceList[i].SerialNumber.ToString());
                        debugConsole.AppendText("\r\nDescription: " + ftdiDeviceList[i].Description.ToString());
                    }
                }
                else
                {
                    Debugger.print("ftStatus is NOT OK");
                }
                #region hw select
                Debugger.print("Checking flags...");
                Debugger.print("flags = " + flags.ToString());

                // Index into ftdiDeviceList. With one device it stays 0; otherwise it is the
                // choice made in SelectHardware, read after the dialog has been disposed.
                int HWSelect = 0;
                if (ftdiDeviceCount > 1)
                {
                    hw = new SelectHardware(this, ftdiDeviceList, ftdiDeviceCount);
                    hw.ShowDialog();
                    hw.Dispose();
                    HWSelect = hw.getUserChoice();
                }

                // The crystal and board number shown are the chosen board's.
                if (ftdiDeviceList[HWSelect].SerialNumber.ToString().Length == 10)
                {
                    // A 10-character serial is read as two 5-digit numbers: the first divided by
                    // 1000 gives Crystal, the second gives Board. For "2500000123", Crystal is 25
                    // and Board is 123. Serials of any other length leave both unchanged.
                    Crystal = (Convert.ToDouble(ftdiDeviceList[HWSelect].SerialNumber.ToString().Substring(0, 5)) / 1000);
                    textBox_Xtal1.Text = Crystal.ToString();
                    Board = Convert.ToInt32(ftdiDeviceList[HWSelect].SerialNumber.ToString().Substring(5, 5));
                    label_BoardID.Text = "Board ID: " + Board;
                }

                // Zero flags go straight to opening the device; non-zero flags lead to a delayed
                // retry below.
                if (flags == 0)
                {
                    Debugger.print("flags == 0");
                    flagscount = 0;
                    ftStatus = myFtdiDevice.OpenBySerialNumber(ftdiDeviceList[HWSelect].SerialNumber);

                    uint bytes = 0;
                    byte latency = 2;
                    string portStr = "";

                    ftStatus = myFtdiDevice.GetRxBytesAvailable(ref bytes);
                    Debugger.print("Bytes Available: " + bytes);
                    debugConsole.AppendText("\r\nBytes Available: " + bytes);

                    ftStatus = myFtdiDevice.GetDriverVersion(ref bytes);
                    Debugger.print("Driver Version: " + bytes);
                    debugConsole.AppendText("\r\nDriver Version: " + bytes);

                    ftStatus = myFtdiDevice.GetLatency(ref latency);
                    Debugger.print("Latency: " + latency);
                    debugConsole.AppendText("\r\nLatency: " + latency);

                    // bytes is reused here to pass the retry count of 200 to
                    // SetResetPipeRetryCount.
                    bytes = 200;
                    ftStatus = myFtdiDevice.SetResetPipeRetryCount(bytes);
                    Debugger.print("PipeRetry: " + bytes);
                    debugConsole.AppendText("\r\nPipeRetry: " + bytes);

                    ftStatus = myFtdiDevice.GetCOMPort(out portStr);
                    Debugger.print("COM Port: " + portStr);
                    debugConsole.AppendText("\r\nCOM Port: " + portStr);

                    // Only the status of GetCOMPort, the last call above, is tested here.
                    if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        debugConsole.AppendText("\r\nFailed to open device (error " + ftStatus + ")");
                        return;
                    }

                    // Sets the serial link to 9600 baud, 8 data bits, 1 stop bit, no parity and no
                    // flow control, then 1000 ms read and write timeouts. Any failure is logged
                    // and ends setup.
                    ftStatus = myFtdiDevice.SetBaudRate(9600);
                    if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        debugConsole.AppendText("\r\nFailed to set Baud rate (error " + ftStatus + ")");
                        return;
                    }

                    ftStatus = myFtdiDevice.SetDataCharacteristics(FTD2XX_NET.FTDI.FT_DATA_BITS.FT_BITS_8, FTD2XX_NET.FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTD2XX_NET.FTDI.FT_PARITY.FT_PARITY_NONE);
                    if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        debugConsole.AppendText("\r\nFailed to set data characteristics (error " + ftStatus + ")");
                        myFtdiDevice.Close();
                        return;
                    }

                    ftStatus = myFtdiDevice.SetFlowControl(FTD2XX_NET.FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0x11, 0x13);
                    if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        debugConsole.AppendText("\r\nFailed to set flow control (error " + ftStatus + ")");
                        myFtdiDevice.Close();
                        return;
                    }

                    ftStatus = myFtdiDevice.SetTimeouts(1000, 1000);
                    if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        debugConsole.AppendText("\r\nFailed to set timeouts (error " + ftStatus + ")");
                        myFtdiDevice.Close();
                        return;
                    }

                    // GetID returns the 4-bit ID from the board, or 0 when its reply can't be
                    // parsed; 0 is taken to mean an unpowered board.
                    OptoStatus();
                    if (GetID() != 0)
                    {
                        //Connect and Program DIO lines
                        WriteFTDI("000011111111111101111111");
                        // A reply of "0000" is only logged as success. Any other reply leaves no
                        // message, and setup carries on to the SPI write.
                        if (ReadFTDI(4) == "0000")// correct response == 0000, otherwise 1111
                        {
                            debugConsole.AppendText("\r\nSetup DIO successful.");
                        }
                        //Write Static SPI
                        WriteFTDI("0011001011111101100");//0x325FB
                        debugConsole.AppendText("\r\nSetup SPI successful.");
                    }
                    else
                    {
                        MessageBox.Show("Check the power connection.");
                        noEVB = true;
                        myFtdiDevice.Close();
                    }
                }
                else if (flagscount < maxflagscount)
                {
                    Debugger.print("flagscount = " + flagscount);
                    flagscount += 1;
                    debugConsole.AppendText("\r\nFlags: " + flagscount);

                    // Waits about one second in four 250 ms steps, with DoEvents between them so
                    // the form keeps handling messages. It then retries recursively, and the retry
                    // cycles the port first.
                    Thread.Sleep(250);
                    Application.DoEvents();
                    Thread.Sleep(250);
                    Application.DoEvents();
                    Thread.Sleep(250);
                    Application.DoEvents();
                    Thread.Sleep(250);
                    Application.DoEvents();
                    InitializeFTDI();
                }
                else
                {
                    // Retries are used up: the device is closed and the user is told to check the
                    // cable and drivers.
                    Debugger.print("flagscount = " + flagscount);
                    myFtdiDevice.Close();
                    MessageBox.Show("No Evaluation Kit detected, check the USB connection.\r\nIf connected, check to see if the drivers are properly installed.");
                }
                #endregion
            }
        }
        #endregion
    }
}
