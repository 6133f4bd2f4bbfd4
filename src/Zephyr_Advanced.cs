/*
 * Holds the control fields and working state of one partial Windows Forms window that reaches
 * hardware through the FTD2XX_NET wrapper. The field half ties together three groups of state: the
 * designer-created controls, the FTDI connection values, and the calibration and polling
 * bookkeeping. That bookkeeping includes two worker Thread fields that the form can outlive.
 * Teardown runs through Dispose: it first ends a live polling thread, then releases the designer
 * container, and then lets the base Form release its own resources.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using FTD2XX_NET;

namespace BradeDor
{
    public partial class Zephyr_Advanced : Form
    {
        #region Controls
        /// <summary>
        /// Container that Dispose releases, but only when disposing is true and the field is
        /// non-null. Components such as toolTip1 that the designer registers here are cleaned up
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox_Registers;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label_15_01;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_15_02;
        private System.Windows.Forms.Label label_12_03;
        private System.Windows.Forms.Label label_15_00;
        private System.Windows.Forms.Label label_08_04;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_14_03;
        private System.Windows.Forms.Label label_07_04;
        private System.Windows.Forms.Label label_14_01;
        private System.Windows.Forms.Label label_12_01;
        private System.Windows.Forms.Label label_14_02;
        private System.Windows.Forms.Label label_14_00;
        private System.Windows.Forms.Label label_12_02;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_13_03;
        private System.Windows.Forms.Label label_12_00;
        private System.Windows.Forms.Label label_13_01;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label_07_02;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_07_00;
        private System.Windows.Forms.Label label_13_02;
        private System.Windows.Forms.Label label_07_01;
        private System.Windows.Forms.Label label_11_03;
        private System.Windows.Forms.Label label_07_03;
        private System.Windows.Forms.Label label_13_00;
        private System.Windows.Forms.Label label_10_01;
        private System.Windows.Forms.Label label_11_01;
        private System.Windows.Forms.Label label_08_03;
        private System.Windows.Forms.Label label_11_00;
        private System.Windows.Forms.Label label_10_00;
        private System.Windows.Forms.Label label_11_02;
        private System.Windows.Forms.Label label_06_04;
        private System.Windows.Forms.Label label_08_01;
        private System.Windows.Forms.Label label_09_04;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_09_03;
        private System.Windows.Forms.Label label_08_00;
        private System.Windows.Forms.Label label_09_01;
        private System.Windows.Forms.Label label_09_00;
        private System.Windows.Forms.Label label_08_02;
        private System.Windows.Forms.Label label_09_02;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label_Reg1_Bit0;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label_00_00;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label_06_03;
        private System.Windows.Forms.Label label_00_01;
        private System.Windows.Forms.Label label_06_02;
        private System.Windows.Forms.Label label_01_00;
        private System.Windows.Forms.Label label_06_01;
        private System.Windows.Forms.Label label_01_01;
        private System.Windows.Forms.Label label_06_00;
        private System.Windows.Forms.Label label_02_00;
        private System.Windows.Forms.Label label_05_03;
        private System.Windows.Forms.Label label_02_01;
        private System.Windows.Forms.Label label_05_02;
        private System.Windows.Forms.Label label_02_02;
        private System.Windows.Forms.Label label_05_01;
        private System.Windows.Forms.Label label_05_00;
        private System.Windows.Forms.Label label_03_00;
        private System.Windows.Forms.Label label_00_03;
        private System.Windows.Forms.Label label_03_01;
        private System.Windows.Forms.Label label_00_02;
        private System.Windows.Forms.Label label_03_02;
        private System.Windows.Forms.Label label_04_01;
        private System.Windows.Forms.Label label_03_03;
        private System.Windows.Forms.Label label_04_00;
        private System.Windows.Forms.Label label_ReadTime;
        private System.Windows.Forms.Button button_Write;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.TextBox textBoxRead;
        private System.Windows.Forms.TextBox textBoxWrite;
        private System.Windows.Forms.TextBox debugConsole;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_Calibrate;
        private System.Windows.Forms.Button button_BlowFuses;
        private System.Windows.Forms.CheckBox checkBox_LockSettings;
        private System.Windows.Forms.TextBox textBox_RefOut;
        private System.Windows.Forms.GroupBox groupBox_PLL1;
        private System.Windows.Forms.ComboBox comboBox_OutMode1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_OutMode2;
        private System.Windows.Forms.TextBox textBox_Out2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_Out1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox_OutModeRef;
        private System.Windows.Forms.GroupBox groupBox_PLL2;
        private System.Windows.Forms.ComboBox comboBox_OutMode4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBox_OutMode3;
        private System.Windows.Forms.TextBox textBox_Out4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_Out3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBox_ppm;
        private System.Windows.Forms.TextBox textBox_trim;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_Xtal1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_txtDump;
        private System.Windows.Forms.Button button_ClearComments;
        private System.Windows.Forms.TextBox txtDump;
        private System.Windows.Forms.Button button_Validate;
        private System.Windows.Forms.CheckBox checkBox_Advanced;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem advancedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showWarningsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem frequencyTableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem programmerDebugToolStripMenuItem1;
        private System.Windows.Forms.TextBox textBox_ChipId;
        private System.Windows.Forms.Label label_chipId;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_CMOSTrim;
        private System.Windows.Forms.Label label_CmosEdgerate;
        private System.Windows.Forms.Label label_RefIn;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox_ExtRef;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox checkBox_DiffInput;
        private System.Windows.Forms.GroupBox groupBox_Xtal1Settings;
        private System.Windows.Forms.CheckBox checkBox_Xtal1Ftrim;
        private System.Windows.Forms.TextBox textBox_Xtal1CapTrim;
        private System.Windows.Forms.TextBox textBox_Xtal1Gain;
        private System.Windows.Forms.Label label_Xtal1Cap;
        private System.Windows.Forms.Label label_Xtal1Gain;
        private System.Windows.Forms.TextBox textBox_Range1;
        private System.Windows.Forms.CheckBox checkBox_Auto1;
        private System.Windows.Forms.Label label_VCO1;
        private System.Windows.Forms.TextBox textBox_VCO1;
        private System.Windows.Forms.Label label_FB1;
        private System.Windows.Forms.TextBox textBox_FB1;
        private System.Windows.Forms.Label label_Div2;
        private System.Windows.Forms.Label label_Div1;
        private System.Windows.Forms.Label label_Div4;
        private System.Windows.Forms.Label label_Div3;
        private System.Windows.Forms.TextBox textBox_Range2;
        private System.Windows.Forms.CheckBox checkBox_Auto2;
        private System.Windows.Forms.Label label_VCO2;
        private System.Windows.Forms.TextBox textBox_VCO2;
        private System.Windows.Forms.Label label_FB2;
        private System.Windows.Forms.TextBox textBox_FB2;
        /// <summary>
        /// NumericUpDown keeps Value as a decimal clamped to its Minimum and Maximum, so integer
        /// use needs a cast, and a typed entry is only committed when the control validates or
        /// loses focus.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_RefDiv;
        private System.Windows.Forms.TextBox textBox_Div2;
        private System.Windows.Forms.TextBox textBox_Div1;
        private System.Windows.Forms.TextBox textBox_Div4;
        private System.Windows.Forms.TextBox textBox_Div3;
        private System.Windows.Forms.Label label_Cp1;
        private System.Windows.Forms.TextBox textBox_Cp1;
        private System.Windows.Forms.TextBox textBox_Cp2;
        private System.Windows.Forms.Label label_Mash1;
        private System.Windows.Forms.TextBox textBox_Mash1;
        private System.Windows.Forms.ToolStripMenuItem autoCalculateAllToolStripMenuItem;
        private System.Windows.Forms.Label label_Mash2;
        private System.Windows.Forms.TextBox textBox_Mash2;
        private System.Windows.Forms.CheckBox checkBox_KVCO1;
        private System.Windows.Forms.CheckBox checkBox_KVCO2;
        private System.Windows.Forms.Label label_Cp2;
        private System.Windows.Forms.Label label_BoardID;
        /// <summary>
        /// The save and open dialogs are kept as fields so one instance is reused. ShowDialog
        /// returns a DialogResult that must be checked before FileName is trusted, because Cancel
        /// leaves the previous name in place.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox_Password;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox_Xtal2;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox comboBox_Ref1;
        private System.Windows.Forms.ComboBox comboBox_Ref2;
        private System.Windows.Forms.Label label_01_05;
        private System.Windows.Forms.Label label_01_04;
        private System.Windows.Forms.Label label_01_03;
        private System.Windows.Forms.Label label_01_02;
        private System.Windows.Forms.Label label_ADC1;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.GroupBox groupBox_Diagnostic;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label_ADC6;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label_ADC5;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label_ADC4;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label_ADC3;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label_ADC2;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label_ADC0;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label_ADC7;
        private System.Windows.Forms.Button button_Diagnostics;
        private System.Windows.Forms.GroupBox groupBox_Xtals;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox comboBox_RefOutSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comboBox_Xtal2Enable;
        private System.Windows.Forms.Button button_FuseReset;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label_Range1;
        private System.Windows.Forms.Label label_Range2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button_ShowWizard;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugWindowToolStripMenuItem;
        private System.Windows.Forms.Button button_FuseBlow;
        /// <summary>
        /// A ProgressBar rejects a Value outside Minimum..Maximum with an
        /// ArgumentOutOfRangeException, so any progress figure pushed into it must be clamped
        /// first.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStripMenuItem calibrationOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pLL1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pLL2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bothToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButtonPLL1;
        private System.Windows.Forms.RadioButton radioButtonPLL2;
        private System.Windows.Forms.ToolStripMenuItem saveAllRegistersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectHardwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadAllRegistersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enablePollingToolStripMenuItem;
        private System.Windows.Forms.CheckBox OE2_override;
        private System.Windows.Forms.CheckBox OE2;
        private System.Windows.Forms.CheckBox OE1_override;
        private System.Windows.Forms.CheckBox OE1;
        private System.Windows.Forms.CheckBox OE4_override;
        private System.Windows.Forms.CheckBox OE4;
        private System.Windows.Forms.CheckBox OE3_override;
        private System.Windows.Forms.CheckBox OE3;
        private System.Windows.Forms.CheckBox OERef_override;
        private System.Windows.Forms.CheckBox OERef;
        private System.Windows.Forms.ToolStripMenuItem crystalSettingsToolStripMenuItem;
        private System.Windows.Forms.Button button_sync;
        #endregion

        # region Variables

        /// <summary>
        /// An int field starting at 0, so a count taken before any read sees no errors.
        /// </summary>
        private int ReadErrors;     
        /// <summary>
        /// Both option and hardware-selection objects have no initializer and stay null until
        /// assigned, so code touching them before assignment must allow for null.
        /// </summary>
        XtalOptions xtalOptions;
        SelectHardware hw;
        /// <summary>
        /// pollHandler stays null until a poll handler is assigned. Code that uses it must allow for
        /// the null case.
        /// </summary>
        PollHandler pollHandler = null;
        /// <summary>
        /// Starts false. Being a plain field, its value lasts for the life of the form rather than
        /// for one call.
        /// </summary>
        bool disableValidateOut;
        /// <summary>
        /// Starts at 0 as an int field default. It holds no value until code assigns one.
        /// </summary>
        int FormInitializer;

        // internal variables
        internal Registers registers;
        /// <summary>
        /// Defaults to 0, which is also the default for an unselected index, so zero alone cannot
        /// tell "first board" from "never set".
        /// </summary>
        int Board;
        /// <summary>
        /// flags holds the FTDI flags of the last device listed; a non-zero value means the device
        /// is not ready yet. flagscount counts the retries InitializeFTDI has made for it.
        /// </summary>
        uint flags;
        int flagscount;
        /// <summary>
        /// Internal, so other types in the same assembly can write to this box directly. Both text
        /// box references are null until pointed at real controls.
        /// </summary>
        internal TextBox commentsForUser;      // comments box
        TextBox debugComments;  // extra comments box
        // FTDI variables
        UInt32 ftdiDeviceCount = 0;
        /// <summary>
        /// Starting at FT_OK means a status check made before any FTDI call reads as success rather
        /// than failure.
        /// </summary>
        FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        /// <summary>
        /// Created by a field initializer, so it exists before the constructor body runs. Each form
        /// instance gets its own FTDI object; nothing here opens a device.
        /// </summary>
        FTDI myFtdiDevice = new FTDI();
        #endregion


        /// <summary>
        /// Public, and false by default, so code outside the form can read or set it directly.
        /// </summary>
        public bool noEVB;
        /// <summary>
        /// These calibration fields start at 0, false and 0. abortCal is a plain bool that another
        /// thread may read, so a change made on one thread is not guaranteed to be seen at once on
        /// another.
        /// </summary>
        int buttonType;
        bool abortCal;
        int calErrors;

        /// <summary>
        /// Public and null until assigned, so any caller must check it before use.
        /// </summary>
        public DutComm dut;

        #region Calibration


        /// <summary>
        /// Dispose any Polling thread that is currently running.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The && short-circuits, so IsAlive is only read on a non-null thread. A thread that
            // was never started, or has already finished, skips stopPolling entirely.
            if ((pollingThread != null) && (pollingThread.IsAlive == true))
            {
                stopPolling();
            }
            // disposing is false on the finalizer path. Managed components must not be touched
            // there, since they may already have been finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes last, so the Form frees its window handle and child controls
            // only after polling is stopped and the container is released.
            base.Dispose(disposing);
        }

        int k;
        /// <summary>
        /// Both Thread references are null until a thread is created. Dispose only inspects
        /// pollingThread.
        /// </summary>
        private System.Threading.Thread vcoCalThread, pollingThread;
        /// <summary>
        /// An int field starting at 0. Any value it holds is a plain number until code copies it
        /// somewhere visible.
        /// </summary>
        private int myProgress;

        #endregion
    }
}
