/*
 * Moves bit strings to and from the FTDI USB link and keeps the form's register controls and the
 * shared `registers` model in step. ReadFTDI and WriteFTDI use one USB byte per bit and share the
 * `ftStatus` and `myFtdiDevice` fields. myUpdateRegisterContents fills the byte labels of
 * registers AR_0 to AR_15 from `dut`, and UpdateRegisterLabels fills the same labels from
 * `registers` unless polling is enabled. TextToRegisters copies the entry controls into
 * `registers` through t2r_ helpers, and RegistersToText copies them back through r2t_ helpers and
 * then calls updateFrequencyFields. Some helpers log and rethrow while others report and carry on,
 * which decides whether a bad field stops the whole pass.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using FTD2XX_NET;

namespace BradeDor
{
    public partial class Zephyr_Advanced : Form
    {
        // Given a int value ExpectBits, Reads FTDI buffer and returns string of read bits.
        // Note: If the expected bits do not arrive within MAX_ATTEMPTS polls, ReadFTDI() returns an empty string.
        internal String ReadFTDI(Int32 ExpectedBits)
        {
            // Filled by GetRxBytesAvailable on each poll, and later used as the read buffer size
            // and the request length, so the final read takes everything the driver reports at the
            // last poll.
            UInt32 NumBytesAvailable = 0;           // Stores the number of available bytes in FT read buffer

            // Built by appending one character per received byte, so its length equals BytesRead
            // when the call succeeds.
            String FormattedData = "";               // The read data will be formatted into 1's and 0's
            int debugCount = 0;
         
            // For FTDI manipulation:
            Int32 attemptCount = 0;
            // With a 15 ms sleep after each poll, six polls wait about 90 ms before the shortfall
            // check gives up. Raise this or the sleep if long frames arrive slowly.
            Int32 MAX_ATTEMPTS = 6;                  // Defines the retry limit. 

            // Check status of FTDI value:
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                // No FTDI call has happened yet in this method, so this tests the status left by
                // the previous FTDI call. A failure there returns null, which callers must tell
                // apart from the "" returned on a shortfall.
                Console.WriteLine("Failed to get number of bytes available to read (error " + ftStatus.ToString() + ")");
                return null;
            }

            UInt32 BytesRead = 0;

            // Do-while loop to retrieve bytes. Polls up to MAX_ATTEMPTS times with a 
            // short wait between polls.
            Debugger.printv("Entering loop...");
            // A do-while polls at least once, so even ExpectedBits of 0 costs one 15 ms sleep and
            // then reads whatever bytes are queued.
            do
            {
                // ExpectedBits is compared against a byte count because the device sends one byte
                // for each bit. For example, ExpectedBits 40 keeps polling until at least 40 bytes
                // are queued or the attempts run out.
                ftStatus = myFtdiDevice.GetRxBytesAvailable(ref NumBytesAvailable);
                attemptCount++;
                // The sleep comes after the poll, so the loop waits 15 ms even when enough bytes
                // are already present on the first poll.
                System.Threading.Thread.Sleep(15);
                
                Debugger.printvv("attemptCount: " + attemptCount);
                Debugger.printv("NumBytesAvailable = " + NumBytesAvailable);    
            } while ( (NumBytesAvailable < ExpectedBits) && (attemptCount < MAX_ATTEMPTS) ); //Wait for bytes to come in .
                                                                                                   
            // Final FTDI Read step: READ:
            byte[] ReadBuffer = new byte[NumBytesAvailable];       // Stores the raw data read from the FTDI buffer
            // Requests all NumBytesAvailable bytes, which can be more than ExpectedBits, and every
            // byte read is formatted below. A caller can therefore get a string longer than it
            // asked for.
            ftStatus = myFtdiDevice.Read(ReadBuffer, NumBytesAvailable, ref BytesRead);

            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                // This failure goes to the form's debug console rather than to Console as the
                // status check above does, and the method returns null.
                debugConsole.AppendText
                    ("Failed to read data (error " + ftStatus.ToString() + ")");
                return null;
            }
            
            // A timeout is detected by the byte count falling short after MAX_ATTEMPTS polls.
            // Whatever was read on a timed-out call is still taken out of the driver queue and
            // then discarded, and the caller gets "" rather than null.
            if (NumBytesAvailable < ExpectedBits)
            {
                   return "";
            }
            

            debugCount++;
            Debugger.printvv("ReadFtdi() count " + debugCount);
            if (debugCount >= 10)
            {
                debugConsole.AppendText("\r\nDevice Timeout...");
                debugCount = 0;
            }

            // Format Read bits into 1's and 0's
            for (Int32 i = 0; i < BytesRead; i++)
            {
                // Only bit 1 (mask 0x02) of each received byte carries data. For example, 0xFF or
                // 0x02 gives '1', and 0xFD or 0x00 gives '0'.
                if (((ReadBuffer[i] >> 1) & 0x01) == 0x01)
                {
                    FormattedData += "1";
                }
                else
                {
                    FormattedData += "0";
                }

            }

            // Three outcomes reach the caller: null for an FTDI status failure, "" for too few
            // bytes, and otherwise a string of '0' and '1' with one character per byte read.
            return FormattedData;
        }


        // Takes in values to be written as a string of 1's and 0's (assumes String write)
        // Translates the bit data to byte form and writes them over FTDI USB interface.
        internal void WriteFTDI(String write)
        {
            // Translate Bits into hexadecimal bytes to match communication specs

            // Convert write parameter to a character array
            // Convert writeByte parameter to a byte array with the same dimensions as write
            // Each entry in write should be equal to 0 or 1
            // If 0 is equal to 11111110
            // If 1 is equal to 11111111

            try
            {
                // A null write throws NullReferenceException here, which the DeviceCommException
                // catch below does not handle, so it leaves the method unchanged.
                char[] writeChar = write.ToCharArray();
                byte[] writeByte = new byte[write.Length];

                // One output byte per input character, mirroring ReadFTDI's one byte per bit.
                for (int i = 0; i < write.Length; i++)
                {
                    // Only '0' gives 0xFE. Every other character, including spaces or letters,
                    // gives 0xFF, so "1x0" is sent as FF FF FE.
                    if (writeChar[i] == '0')
                        writeByte[i] = 0xFE;
                    else 
                        writeByte[i] = 0xFF;
                }

                // Filled by the driver. It is not compared with writeByte.Length, so a short write
                // with an OK status passes silently.
                UInt32 numBytesWritten = 0;

                // Implementation of actual USB Write using the FD2XX drivers:
                ftStatus = myFtdiDevice.Write(writeByte, writeByte.Length, ref numBytesWritten);
                // A 1 ms pause after each Write, before the status is checked, spaces consecutive
                // writes.
                System.Threading.Thread.Sleep(1);
                // A failed status is logged to Console and turned into DeviceCommException, so
                // callers must catch that type rather than inspect a return value.
                if (ftStatus != FTDI.FT_STATUS.FT_OK)
                {
                    Console.WriteLine("Failed to write to device (error " + ftStatus.ToString() + ")");


                    throw new DeviceCommException("USB communication failure.");
                }
            }
            catch (DeviceCommException)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads registers AR_0 to AR_15 from `dut` one address at a time and splits each returned
        /// bit string into 8-character groups, left to right, for the matching labels. The number
        /// of labels per register (4, 6, 3, 4, 2, 4, 5, 5, 5, 5, 2, 4, 4, 4, 4, 3) sets the minimum
        /// string length: AR_1 needs at least 48 characters.
        /// </summary>
        private void myUpdateRegisterContents()
        {
            try
            {
                // Pre-incremented before each later read, so the addresses run 0, 1, 2, … 15 in
                // the same order as the label rows.
                int addr = 0;
                // A string shorter than its labels need makes Substring throw
                // ArgumentOutOfRangeException, and the catch below turns that into
                // DeviceCommException. Labels already written keep their new text, so a failure
                // can leave the display half refreshed.
                string bitStr = dut.getRegisterContents(addr);

                // AR_0
                label_00_00.Text = bitStr.Substring(0, 8);
                label_00_01.Text = bitStr.Substring(8, 8);
                label_00_02.Text = bitStr.Substring(16, 8);
                label_00_03.Text = bitStr.Substring(24, 8);
                // AR_1
                bitStr = dut.getRegisterContents(++addr);
                label_01_00.Text = bitStr.Substring(0, 8);
                label_01_01.Text = bitStr.Substring(8, 8);
                label_01_02.Text = bitStr.Substring(16, 8);
                label_01_03.Text = bitStr.Substring(24, 8);
                label_01_04.Text = bitStr.Substring(32, 8);
                label_01_05.Text = bitStr.Substring(40, 8);
                // AR_2
                bitStr = dut.getRegisterContents(++addr);
                label_02_00.Text = bitStr.Substring(0, 8);
                label_02_01.Text = bitStr.Substring(8, 8);
                label_02_02.Text = bitStr.Substring(16, 8);
                // AR_3
                bitStr = dut.getRegisterContents(++addr);
                label_03_00.Text = bitStr.Substring(0, 8);
                label_03_01.Text = bitStr.Substring(8, 8);
                label_03_02.Text = bitStr.Substring(16, 8);
                label_03_03.Text = bitStr.Substring(24, 8);
                // AR_4
                bitStr = dut.getRegisterContents(++addr);
                label_04_00.Text = bitStr.Substring(0, 8);
                label_04_01.Text = bitStr.Substring(8, 8);
                // AR_5
                bitStr = dut.getRegisterContents(++addr);
                label_05_00.Text = bitStr.Substring(0, 8);
                label_05_01.Text = bitStr.Substring(8, 8);
                label_05_02.Text = bitStr.Substring(16, 8);
                label_05_03.Text = bitStr.Substring(24, 8);
                // AR_6
                bitStr = dut.getRegisterContents(++addr);
                label_06_00.Text = bitStr.Substring(0, 8);
                label_06_01.Text = bitStr.Substring(8, 8);
                label_06_02.Text = bitStr.Substring(16, 8);
                label_06_03.Text = bitStr.Substring(24, 8);
                label_06_04.Text = bitStr.Substring(32, 8);
                // AR_7
                bitStr = dut.getRegisterContents(++addr);
                label_07_00.Text = bitStr.Substring(0, 8);
                label_07_01.Text = bitStr.Substring(8, 8);
                label_07_02.Text = bitStr.Substring(16, 8);
                label_07_03.Text = bitStr.Substring(24, 8);
                label_07_04.Text = bitStr.Substring(32, 8);
                // After the first eight registers, the message loop runs once and the thread
                // pauses 10 ms. This lets the form repaint and handle input midway through the
                // blocking refresh. Any event handler that runs inside DoEvents can re-enter form
                // code at this point.
                Application.DoEvents();
                Thread.Sleep(10);
                // AR_8
                bitStr = dut.getRegisterContents(++addr);
                label_08_00.Text = bitStr.Substring(0, 8);
                label_08_01.Text = bitStr.Substring(8, 8);
                label_08_02.Text = bitStr.Substring(16, 8);
                label_08_03.Text = bitStr.Substring(24, 8);
                label_08_04.Text = bitStr.Substring(32, 8);
                // AR_9
                bitStr = dut.getRegisterContents(++addr);
                label_09_00.Text = bitStr.Substring(0, 8);
                label_09_01.Text = bitStr.Substring(8, 8);
                label_09_02.Text = bitStr.Substring(16, 8);
                label_09_03.Text = bitStr.Substring(24, 8);
                label_09_04.Text = bitStr.Substring(32, 8);
                // AR_10
                bitStr = dut.getRegisterContents(++addr);
                label_10_00.Text = bitStr.Substring(0, 8);
                label_10_01.Text = bitStr.Substring(8, 8);
                // AR_11
                bitStr = dut.getRegisterContents(++addr);
                label_11_00.Text = bitStr.Substring(0, 8);
                label_11_01.Text = bitStr.Substring(8, 8);
                label_11_02.Text = bitStr.Substring(16, 8);
                label_11_03.Text = bitStr.Substring(24, 8);
                // AR_12
                bitStr = dut.getRegisterContents(++addr);
                label_12_00.Text = bitStr.Substring(0, 8);
                label_12_01.Text = bitStr.Substring(8, 8);
                label_12_02.Text = bitStr.Substring(16, 8);
                label_12_03.Text = bitStr.Substring(24, 8);
                // AR_13
                bitStr = dut.getRegisterContents(++addr);
                label_13_00.Text = bitStr.Substring(0, 8);
                label_13_01.Text = bitStr.Substring(8, 8);
                label_13_02.Text = bitStr.Substring(16, 8);
                label_13_03.Text = bitStr.Substring(24, 8);
                // AR_14
                bitStr = dut.getRegisterContents(++addr);
                label_14_00.Text = bitStr.Substring(0, 8);
                label_14_01.Text = bitStr.Substring(8, 8);
                label_14_02.Text = bitStr.Substring(16, 8);
                label_14_03.Text = bitStr.Substring(24, 8);
                // AR_15
                bitStr = dut.getRegisterContents(++addr);
                label_15_00.Text = bitStr.Substring(0, 8);
                label_15_01.Text = bitStr.Substring(8, 8);
                label_15_02.Text = bitStr.Substring(16, 8);
            }

            catch
            {
                // Every exception, whether from `dut` or from Substring, is replaced by a
                // DeviceCommException with no message or inner exception, so the original cause is
                // lost to the caller.
                throw new DeviceCommException();
            }            
            

        }
        /// <summary>
        /// Shows the local `registers` model in the same labels myUpdateRegisterContents fills, as
        /// 8-digit binary. Each value is written in base 2 and padded on the left, so a byte of 5
        /// becomes "101" and then "00000101". PadLeft never shortens, so a value wider than 8 bits
        /// would show all its digits.
        /// </summary>
        private void UpdateRegisterLabels()
        {

            // While polling is enabled, the labels are left for the device read path to fill, so
            // this returns before touching any of them.
            if (enablePollingToolStripMenuItem.Checked)
            {
                return;
            }

            // AR_0
            label_00_00.Text = (Convert.ToString(registers.getByte(0, 0), 2)).PadLeft(8, '0');
            label_00_01.Text = (Convert.ToString(registers.getByte(0, 1), 2)).PadLeft(8, '0');
            label_00_02.Text = (Convert.ToString(registers.getByte(0, 2), 2)).PadLeft(8, '0');
            label_00_03.Text = (Convert.ToString(registers.getByte(0, 3), 2)).PadLeft(8, '0');
            // AR_1
            label_01_00.Text = (Convert.ToString(registers.getByte(1, 0), 2)).PadLeft(8, '0');
            label_01_01.Text = (Convert.ToString(registers.getByte(1, 1), 2)).PadLeft(8, '0');
            label_01_02.Text = (Convert.ToString(registers.getByte(1, 2), 2)).PadLeft(8, '0');
            label_01_03.Text = (Convert.ToString(registers.getByte(1, 3), 2)).PadLeft(8, '0');
            label_01_04.Text = (Convert.ToString(registers.getByte(1, 4), 2)).PadLeft(8, '0');
            label_01_05.Text = (Convert.ToString(registers.getByte(1, 5), 2)).PadLeft(8, '0');
            // AR_2
            label_02_00.Text = (Convert.ToString(registers.getByte(2, 0), 2)).PadLeft(8, '0');
            label_02_01.Text = (Convert.ToString(registers.getByte(2, 1), 2)).PadLeft(8, '0');
            label_02_02.Text = (Convert.ToString(registers.getByte(2, 2), 2)).PadLeft(8, '0');
            // AR_3
            label_03_00.Text = (Convert.ToString(registers.getByte(3, 0), 2)).PadLeft(8, '0');
            label_03_01.Text = (Convert.ToString(registers.getByte(3, 1), 2)).PadLeft(8, '0');
            label_03_02.Text = (Convert.ToString(registers.getByte(3, 2), 2)).PadLeft(8, '0');
            label_03_03.Text = (Convert.ToString(registers.getByte(3, 3), 2)).PadLeft(8, '0');
            // AR_4
            label_04_00.Text = (Convert.ToString(registers.getByte(4, 0), 2)).PadLeft(8, '0');
            label_04_01.Text = (Convert.ToString(registers.getByte(4, 1), 2)).PadLeft(8, '0');
            // AR_5
            label_05_00.Text = (Convert.ToString(registers.getByte(5, 0), 2)).PadLeft(8, '0');
            label_05_01.Text = (Convert.ToString(registers.getByte(5, 1), 2)).PadLeft(8, '0');
            label_05_02.Text = (Convert.ToString(registers.getByte(5, 2), 2)).PadLeft(8, '0');
            label_05_03.Text = (Convert.ToString(registers.getByte(5, 3), 2)).PadLeft(8, '0');
            // AR_6
            label_06_00.Text = (Convert.ToString(registers.getByte(6, 0), 2)).PadLeft(8, '0');
            label_06_01.Text = (Convert.ToString(registers.getByte(6, 1), 2)).PadLeft(8, '0');
            label_06_02.Text = (Convert.ToString(registers.getByte(6, 2), 2)).PadLeft(8, '0');
            label_06_03.Text = (Convert.ToString(registers.getByte(6, 3), 2)).PadLeft(8, '0');
            label_06_04.Text = (Convert.ToString(registers.getByte(6, 4), 2)).PadLeft(8, '0');
            // AR_7
            label_07_00.Text = (Convert.ToString(registers.getByte(7, 0), 2)).PadLeft(8, '0');
            label_07_01.Text = (Convert.ToString(registers.getByte(7, 1), 2)).PadLeft(8, '0');
            label_07_02.Text = (Convert.ToString(registers.getByte(7, 2), 2)).PadLeft(8, '0');
            label_07_03.Text = (Convert.ToString(registers.getByte(7, 3), 2)).PadLeft(8, '0');
            label_07_04.Text = (Convert.ToString(registers.getByte(7, 4), 2)).PadLeft(8, '0');
            // AR_8
            label_08_00.Text = (Convert.ToString(registers.getByte(8, 0), 2)).PadLeft(8, '0');
            label_08_01.Text = (Convert.ToString(registers.getByte(8, 1), 2)).PadLeft(8, '0');
            label_08_02.Text = (Convert.ToString(registers.getByte(8, 2), 2)).PadLeft(8, '0');
            label_08_03.Text = (Convert.ToString(registers.getByte(8, 3), 2)).PadLeft(8, '0');
            label_08_04.Text = (Convert.ToString(registers.getByte(8, 4), 2)).PadLeft(8, '0');
            // AR_9
            label_09_00.Text = (Convert.ToString(registers.getByte(9, 0), 2)).PadLeft(8, '0');
            label_09_01.Text = (Convert.ToString(registers.getByte(9, 1), 2)).PadLeft(8, '0');
            label_09_02.Text = (Convert.ToString(registers.getByte(9, 2), 2)).PadLeft(8, '0');
            label_09_03.Text = (Convert.ToString(registers.getByte(9, 3), 2)).PadLeft(8, '0');
            label_09_04.Text = (Convert.ToString(registers.getByte(9, 4), 2)).PadLeft(8, '0');
            // AR_10
            label_10_00.Text = (Convert.ToString(registers.getByte(10, 0), 2)).PadLeft(8, '0');
            label_10_01.Text = (Convert.ToString(registers.getByte(10, 1), 2)).PadLeft(8, '0');
            // AR_11
            label_11_00.Text = (Convert.ToString(registers.getByte(11, 0), 2)).PadLeft(8, '0');
            label_11_01.Text = (Convert.ToString(registers.getByte(11, 1), 2)).PadLeft(8, '0');
            label_11_02.Text = (Convert.ToString(registers.getByte(11, 2), 2)).PadLeft(8, '0');
            label_11_03.Text = (Convert.ToString(registers.getByte(11, 3), 2)).PadLeft(8, '0');
            // AR_12
            label_12_00.Text = (Convert.ToString(registers.getByte(12, 0), 2)).PadLeft(8, '0');
            label_12_01.Text = (Convert.ToString(registers.getByte(12, 1), 2)).PadLeft(8, '0');
            label_12_02.Text = (Convert.ToString(registers.getByte(12, 2), 2)).PadLeft(8, '0');
            label_12_03.Text = (Convert.ToString(registers.getByte(12, 3), 2)).PadLeft(8, '0');
            // AR_13
            label_13_00.Text = (Convert.ToString(registers.getByte(13, 0), 2)).PadLeft(8, '0');
            label_13_01.Text = (Convert.ToString(registers.getByte(13, 1), 2)).PadLeft(8, '0');
            label_13_02.Text = (Convert.ToString(registers.getByte(13, 2), 2)).PadLeft(8, '0');
            label_13_03.Text = (Convert.ToString(registers.getByte(13, 3), 2)).PadLeft(8, '0');
            // AR_14
            label_14_00.Text = (Convert.ToString(registers.getByte(14, 0), 2)).PadLeft(8, '0');
            label_14_01.Text = (Convert.ToString(registers.getByte(14, 1), 2)).PadLeft(8, '0');
            label_14_02.Text = (Convert.ToString(registers.getByte(14, 2), 2)).PadLeft(8, '0');
            label_14_03.Text = (Convert.ToString(registers.getByte(14, 3), 2)).PadLeft(8, '0');
            // AR_15
            label_15_00.Text = (Convert.ToString(registers.getByte(15, 0), 2)).PadLeft(8, '0');
            label_15_01.Text = (Convert.ToString(registers.getByte(15, 1), 2)).PadLeft(8, '0');
            label_15_02.Text = (Convert.ToString(registers.getByte(15, 2), 2)).PadLeft(8, '0');

        }
        /// <summary>
        /// Parameterless entry point that forwards 0 as the flag.
        /// </summary>
        private void TextToRegisters()
        {           
            TextToRegisters(0); //Binary Command
        }
        /// <summary>
        /// Runs the text-to-register helpers in register order. Helpers that rethrow (t2r_chipId,
        /// t2r_outMode, t2r_outDiv) abort the rest of the pass at the catch below, while the others
        /// report and let the pass continue.
        /// </summary>
        private void TextToRegisters(int flag)
        {
            try
            {
                // Register AR_0
                t2r_xtal1();
                t2r_xtal2();
                t2r_refin();
                t2r_chipId();
                // Register AR_1
                for (int out_i = 1; out_i <= 4; out_i++)
                {
                    // Each output's mode is applied before its divider, and outputs are handled
                    // from 1 to 4. This order matters because t2r_outMode reads the partner
                    // output's stored enable state.
                    t2r_outMode(out_i);
                    t2r_outDiv(out_i);
                }

                // Register AR_2
                t2r_refOutMode();
                t2r_refDiv();
                // Register AR_3
                t2r_diffRefSel();
                // Both PLLs are handled for each field before moving to the next field.
                t2r_fbdiv(1);
                t2r_fbdiv(2);
                // The KVCO band set here from the checkboxes is overwritten by t2r_range just
                // below, which derives the band from the range value. If the range step fails, the
                // checkbox value stands.
                t2r_kvcoBand(1);
                t2r_kvcoBand(2);
                t2r_range(1);
                t2r_range(2);
                t2r_mash(1);
                t2r_mash(2);
                t2r_cur(1);
                t2r_cur(2);
                //Register AR_6
                t2r_pll1RefSelect();
                //Register AR_7
                t2r_pll2RefSelect();
                //Register AR_8
                t2r_refOutSource();
                //Register AR_10
                t2r_xtal2Enable();
            }
            catch
            {
                // Only the generic line is logged here. Any detail was already written by the
                // helper that failed, and helpers after it in the list are not run.
                txtDump.AppendText("TextToRegisters: Error Formatting Registers.\r\n");
            }
        }

        /// <summary>
        /// Despite the direction suggested by its name, this first copies the crystal and reference
        /// text boxes into `registers`. It then fills every other control from `registers` and
        /// finally recomputes the frequency fields.
        /// </summary>
        private void RegistersToText()
        {
            // These conversions are outside any try block, so an empty or non-numeric box throws
            // FormatException straight to the caller before any control is updated.
            registers.xtal1 = Convert.ToDecimal(textBox_Xtal1.Text);
            registers.xtal2 = Convert.ToDecimal(textBox_Xtal2.Text);
            registers.refin = Convert.ToDecimal(textBox_ExtRef.Text);

            // r2t_chipId, r2t_outMode and r2t_outDiv rethrow, so a failure in one of them stops
            // the remaining updates and skips updateFrequencyFields.
            r2t_chipId();

            // All modes are shown before all dividers. Unlike TextToRegisters, this direction does
            // not interleave the two per output.
            for (int out_i = 1; out_i <= 4; out_i++)
                r2t_outMode(out_i);

            for (int out_i = 1; out_i <= 4; out_i++)
                r2t_outDiv(out_i);

            r2t_refOutMode();
            r2t_refDiv();
            r2t_diffRefSel();
            r2t_fbdiv(1);
            r2t_fbdiv(2);
            r2t_kvcoBand(1);
            r2t_kvcoBand(2);
            r2t_range(1);
            r2t_range(2);
            r2t_mash(1);
            r2t_mash(2);
            r2t_cur(1);
            r2t_cur(2);
            r2t_pll1RefSelect();
            r2t_pll2RefSelect();
            r2t_refOutSource();
            r2t_xtal2Enable();
            // Runs last so it sees every control already refreshed from `registers`.
            updateFrequencyFields();

        }




        /// <summary>
        /// A bad crystal value is reported and swallowed, so registers.xtal1 keeps its old value
        /// and the gain call is skipped because it comes after the conversion.
        /// </summary>
        private void t2r_xtal1()
        {
            try
            {
                registers.xtal1 = Convert.ToDecimal(textBox_Xtal1.Text);
                // The gain is set to 4 every time the crystal value converts, whatever value was
                // entered.
                registers.setXtal1Gain(4);
            }
            catch (Exception ex)
            {
                reportException("t2r_xtal1()", "", ex);
            }
        }
        private void t2r_xtal2()
        {
            try
            {
                registers.xtal2 = Convert.ToDecimal(textBox_Xtal2.Text);
                registers.setXtal2Gain(4);
            }
            catch (Exception ex)
            {
                reportException("t2r_xtal2()", "", ex);
            }
        }
        private void t2r_refin()
        {
            try
            {
                registers.refin = Convert.ToDecimal(textBox_ExtRef.Text);
            }
            catch (Exception ex)
            {
                reportException("t2r_refin()", "", ex);
            }

        }
        /// <summary>
        /// Unlike most t2r_ helpers, this one rethrows after reporting, so an empty or non-integer
        /// chip ID box aborts TextToRegisters.
        /// </summary>
        private void t2r_chipId()
        {
            try
            {
                registers.setChipId(Convert.ToInt32(textBox_ChipId.Text));
            }
            catch (Exception ex)
            {
                reportException("t2r_chipId()", "", ex);
                throw;
            }
        }

        /// <summary>
        /// Also rethrows, which stops RegistersToText before any output controls are updated.
        /// </summary>
        private void r2t_chipId()
        {
            try
            {
                textBox_ChipId.Text = Convert.ToString(registers.getChipId());
            }
            catch (Exception ex)
            {
                reportException("r2t_chipId()", "", ex);
                throw;
            }
        }

        /// <summary>
        /// Applies one output's mode combo to `registers`. Index 4 turns the output off: its enable
        /// and divider enable are cleared and the stored override value is kept. Outputs 1 and 2
        /// share the flag passed to setPu(1, …), and outputs 3 and 4 share setPu(2, …).
        /// </summary>
        private void t2r_outMode(int output)
        {
            try
            {
                // Any output number other than 1 to 4 is only logged, and nothing in `registers`
                // changes.
                switch (output)
                {
                    case 1:
                        // When the output is off, setOutMode is not called, so the previously
                        // stored mode remains and reappears if the output is later turned back on
                        // without reselecting.
                        if (comboBox_OutMode1.SelectedIndex == 4)
                        {
                            registers.setOe(1, 0, registers.getOe_override(1));
                            registers.setEnOutDiv(1, 0);

                            // The shared flag is cleared only when the partner output is also off.
                            // Tracing a pass that turns off both 1 and 2, where 2 was on before:
                            // output 1 sees Oe(2)==1 and leaves Pu(1) set, then output 2 sees
                            // Oe(1)==0 and clears it.
                            if (registers.getOe(2) == 0)
                            {
                                registers.setPu(1, 0);
                            }
                        }
                        else
                        {
                            // Turning either output of a pair on always sets the shared flag,
                            // regardless of the partner.
                            registers.setOe(1, 1, 1);
                            registers.setEnOutDiv(1, 1);
                            registers.setOutMode(1, comboBox_OutMode1.SelectedIndex);
                            registers.setPu(1, 1);
                        }

                        break;
                    case 2:
                        if (comboBox_OutMode2.SelectedIndex == 4)
                        {
                            registers.setOe(2, 0, registers.getOe_override(2));
                            registers.setEnOutDiv(2, 0);

                            // Output 2 checks output 1's enable, the mirror of the check made for
                            // output 1.
                            if (registers.getOe(1) == 0)
                            {
                                registers.setPu(1, 0);
                            }
                        }
                        else
                        {
                            registers.setOe(2, 1, 1);
                            registers.setEnOutDiv(2, 1);
                            registers.setOutMode(2, comboBox_OutMode2.SelectedIndex);
                            registers.setPu(1, 1);
                        }

                        break;

                    case 3:
                        if (comboBox_OutMode3.SelectedIndex == 4)
                        {
                            registers.setOe(3, 0, registers.getOe_override(3));
                            registers.setEnOutDiv(3, 0);

                            // Outputs 3 and 4 follow the same pairing rule using setPu(2, …).
                            if (registers.getOe(4) == 0)
                            {
                                registers.setPu(2, 0);
                            }
                        }
                        else
                        {
                            registers.setOe(3, 1, 1);
                            registers.setEnOutDiv(3, 1);
                            registers.setOutMode(3, comboBox_OutMode3.SelectedIndex);
                            registers.setPu(2, 1);
                        }

                        break;

                    case 4:
                        if (comboBox_OutMode4.SelectedIndex == 4)
                        {
                            registers.setOe(4, 0, registers.getOe_override(4));
                            registers.setEnOutDiv(4, 0);

                            if (registers.getOe(3) == 0)
                            {
                                registers.setPu(2, 0);
                            }
                        }
                        else
                        {
                            registers.setOe(4, 1, 1);
                            registers.setEnOutDiv(4, 1);
                            registers.setOutMode(4, comboBox_OutMode4.SelectedIndex);
                            registers.setPu(2, 1);
                        }

                        break;
                    default:
                        txtDump.AppendText(String.Format("t2r_outMode: attempting to update invalid output: output {0}.\r\n", output));
                        break;
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged here before rethrowing, so TextToRegisters
                // adds only its own generic line afterwards.
                txtDump.AppendText(ex.ToString());
                throw;
            }
        }


        /// <summary>
        /// The inverse of t2r_outMode. An enabled output shows its stored mode index, and a
        /// disabled one shows index 4, so the two round-trip. A stored mode outside the combo's
        /// item range makes SelectedIndex throw, and that exception is rethrown.
        /// </summary>
        private void r2t_outMode(int output)
        {
            try
            {
                switch (output)
                {
                    case 1:
                        if (registers.getOe(1) == 1)
                        {
                            comboBox_OutMode1.SelectedIndex = registers.getOutMode(1);
                        }
                        else
                        {
                            comboBox_OutMode1.SelectedIndex = 4;
                        }
                        break;
                    case 2:
                        if (registers.getOe(2) == 1)
                        {
                            comboBox_OutMode2.SelectedIndex = registers.getOutMode(2);
                        }
                        else
                        {
                            comboBox_OutMode2.SelectedIndex = 4;
                        }
                        break;
                    case 3:

                        if (registers.getOe(3) == 1)
                        {
                            comboBox_OutMode3.SelectedIndex = registers.getOutMode(3);
                        }
                        else
                        {
                            comboBox_OutMode3.SelectedIndex = 4;
                        }
                        break;
                    case 4:
                        if (registers.getOe(4) == 1)
                        {
                            comboBox_OutMode4.SelectedIndex = registers.getOutMode(4);
                        }
                        else
                        {
                            comboBox_OutMode4.SelectedIndex = 4;
                        }
                        break;
                    default:
                        txtDump.AppendText("r2t_outMode: attempting to update invalid output.\r\n");
                        break;
                }
            }
            catch (Exception ex)
            {
                txtDump.AppendText("r2t_outMode: exception\r\n");
                txtDump.AppendText(ex.ToString());
                throw ex;
            }

        }


        /// <summary>
        /// Clamps each output's divider text to the range from min to max inclusive. The value 4.5
        /// is the one non-integer accepted and is stored as a separate flag rather than as a
        /// divider.
        /// </summary>
        private void t2r_outDiv(int output)
        {
            // Both limits are inclusive. For example, 3 is stored as 4, 300 is stored as 259, and
            // 4.5 goes to the special branch.
            int max = 259;
            int min = 4;

            try
            {
                double divide_val;
                switch (output)
                {
                    case 1:
                        divide_val = Convert.ToDouble(textBox_Div1.Text);

                        // The 4.5 case sets only the flag and leaves the stored integer divider
                        // untouched. r2t_outDiv shows "4.5" while the flag is set, so the old
                        // divider reappears once the flag is cleared.
                        if (divide_val == 4.5)
                        {
                            registers.setOut4p5Mode(1, 1);
                        }
                        else if (divide_val >= min && divide_val <= max)
                        {
                            // The cast truncates toward zero, so 7.9 is stored as 7. Only exact
                            // 4.5 gets the half-step flag, and 4.6 is stored as 4.
                            registers.setOutDiv(1, (int)divide_val);
                            registers.setOut4p5Mode(1, 0);
                        }
                        else if (divide_val < min)
                        {
                            // Values under the minimum, including zero and negatives, are raised
                            // to 4 and clear the half-step flag.
                            registers.setOutDiv(1, min);
                            registers.setOut4p5Mode(1, 0);

                        }
                        else if (divide_val > max)
                        {
                            // Values above the maximum are lowered to 259.
                            registers.setOutDiv(1, max);
                            registers.setOut4p5Mode(1, 0);
                        }
                        break;
                    case 2:
                        divide_val = Convert.ToDouble(textBox_Div2.Text);

                        if (divide_val == 4.5)
                        {
                            registers.setOut4p5Mode(2, 1);
                        }
                        else if (divide_val >= min && divide_val <= max)
                        {
                            registers.setOutDiv(2, (int)divide_val);
                            registers.setOut4p5Mode(2, 0);
                        }
                        else if (divide_val < min)
                        {
                            registers.setOutDiv(2, min);
                            registers.setOut4p5Mode(2, 0);
                        }
                        else if (divide_val > max)
                        {
                            registers.setOutDiv(2, max);
                            registers.setOut4p5Mode(2, 0);
                        }
                        break;
                    case 3:
                        divide_val = Convert.ToDouble(textBox_Div3.Text);

                        if (divide_val == 4.5)
                        {
                            registers.setOut4p5Mode(3, 1);
                        }
                        else if (divide_val >= min && divide_val <= max)
                        {
                            registers.setOutDiv(3, (int)divide_val);
                            registers.setOut4p5Mode(3, 0);
                        }
                        else if (divide_val < min)
                        {
                            registers.setOutDiv(3, min);
                            registers.setOut4p5Mode(3, 0);
                        }
                        else if (divide_val > max)
                        {
                            registers.setOutDiv(3, max);
                            registers.setOut4p5Mode(3, 0);
                        }
                        break;
                    case 4:
                        divide_val = Convert.ToDouble(textBox_Div4.Text);

                        if (divide_val == 4.5)
                        {
                            registers.setOut4p5Mode(4, 1);
                        }
                        else if (divide_val >= min && divide_val <= max)
                        {
                            registers.setOutDiv(4, (int)divide_val);
                            registers.setOut4p5Mode(4, 0);
                        }
                        else if (divide_val < min)
                        {
                            registers.setOutDiv(4, min);
                            registers.setOut4p5Mode(4, 0);
                        }
                        else if (divide_val > max)
                        {
                            registers.setOutDiv(4, max);
                            registers.setOut4p5Mode(4, 0);
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                reportException("t2r_outDiv", "", ex);
                throw;
            }
        }


        /// <summary>
        /// Writes each output's divider back to its text box using the current culture's integer
        /// format.
        /// </summary>
        private void r2t_outDiv(int output)
        {
            try
            {
                switch (output)
                {
                    case 1:
                        // When the half-step flag is set, "4.5" is shown no matter what integer
                        // divider is stored.
                        if (registers.getOut4p5Mode(output) == 1)
                        {
                            textBox_Div1.Text = "4.5";
                        }
                        else
                        {
                            // For example, a stored divider of 12 with the flag clear shows "12",
                            // which t2r_outDiv reads back unchanged.
                            textBox_Div1.Text = String.Format("{0}", registers.getOutDiv(output));
                        }
                        break;
                    case 2:
                        if (registers.getOut4p5Mode(output) == 1)
                        {
                            textBox_Div2.Text = "4.5";
                        }
                        else
                        {
                            textBox_Div2.Text = String.Format("{0}", registers.getOutDiv(output));
                        }
                        break;
                    case 3:
                        if (registers.getOut4p5Mode(output) == 1)
                        {
                            textBox_Div3.Text = "4.5";
                        }
                        else
                        {
                            textBox_Div3.Text = String.Format("{0}", registers.getOutDiv(output));
                        }
                        break;
                    case 4:
                        if (registers.getOut4p5Mode(output) == 1)
                        {
                            textBox_Div4.Text = "4.5";
                        }
                        else
                        {
                            textBox_Div4.Text = String.Format("{0}", registers.getOutDiv(output));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                reportException("r2t_outDiv", "", ex);
                throw;
            }
        }

        /// <summary>
        /// Same off-at-index-4 rule as t2r_outMode, applied to the reference output with no
        /// pairing. Exceptions are reported and do not stop TextToRegisters.
        /// </summary>
        private void t2r_refOutMode()
        {
            try
            {
                // In the off case the stored reference mode is left as it was, so it returns if
                // the output is turned back on.
                if (comboBox_OutModeRef.SelectedIndex == 4)
                {
                    // The stored override value is passed back in, so turning the output off does
                    // not change it.
                    registers.setOeRef(0, registers.getOeRef_override());
                }
                else
                {
                    registers.setOeRef(1, 1);
                    registers.setRefMode(comboBox_OutModeRef.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                reportException("t2r_refOutMode()", "", ex);
            }
        }

        /// <summary>
        /// This helper has no try block, so an exception from `registers` or from setting
        /// SelectedIndex goes straight to RegistersToText and stops it.
        /// </summary>
        private void r2t_refOutMode()
        {
            if (registers.getOeRef() == 1)
            {
                comboBox_OutModeRef.SelectedIndex = registers.getRefMode();
            }
            else
            {
                comboBox_OutModeRef.SelectedIndex = 4;
            }

        }

        /// <summary>
        /// The NumericUpDown value is a decimal and the cast truncates it. The control's own
        /// Minimum and Maximum limit what the user can enter.
        /// </summary>
        private void t2r_refDiv()
        {
            try
            {
                registers.setRefDiv((int)numericUpDown_RefDiv.Value);
            }
            catch (Exception ex)
            {
                reportException("t2r_refDiv()", "", ex);
            }
        }

        private void r2t_refDiv()
        {
            try
            {
                // Setting Value outside the control's Minimum and Maximum throws
                // ArgumentOutOfRangeException. That is reported here and the control keeps its
                // previous value.
                numericUpDown_RefDiv.Value = registers.getRefDiv();
            }
            catch (Exception ex)
            {
                reportException("r2t_refDiv()", "", ex);
            }
        }

        private void t2r_diffRefSel()
        {
            try
            {


                int state;
                // A checked box maps to 1 and an unchecked box to 0, with no other values
                // produced.
                if (checkBox_DiffInput.Checked == true)
                {
                    state = 1;
                }
                else
                {
                    state = 0;
                }

                registers.setDiffRefSel(state);

            }
            catch (Exception ex)
            {
                reportException("t2r_diffRefSel", "", ex);
            }
        }

        private void r2t_diffRefSel()
        {
            try
            {


                // Only a stored value of exactly 1 checks the box. Any other value, not just 0,
                // leaves it unchecked.
                if (registers.getDiffRefSel() == 1)
                {
                    checkBox_DiffInput.Checked = true;
                }
                else
                {
                    checkBox_DiffInput.Checked = false;
                }

            }
            catch (Exception ex)
            {
                reportException("r2t_diffRefSel", "", ex);
            }
        }

        /// <summary>
        /// Feedback divider text is parsed as a decimal in the current culture and passed unchanged
        /// to `registers`. PLL numbers other than 1 and 2 do nothing.
        /// </summary>
        private void t2r_fbdiv(int pll)
        {
            try
            {
                decimal fbdiv;
                switch (pll)
                {
                    case 1:
                        fbdiv = Convert.ToDecimal(textBox_FB1.Text);
                        registers.setFbdiv(pll, fbdiv);
                        break;
                    case 2:
                        fbdiv = Convert.ToDecimal(textBox_FB2.Text);
                        registers.setFbdiv(pll, fbdiv);
                        break;
                }
            }
            catch (Exception ex)
            {
                reportException("t2r_fbdiv()", "", ex);
            }
        }

        /// <summary>
        /// Fills the feedback divider boxes from `registers` with a fixed number of decimal places.
        /// </summary>
        private void r2t_fbdiv(int pll)
        {
            try
            {
                decimal fbdiv = registers.getFbdiv(pll);
                // "N11" gives 11 decimal places with culture group separators, so 1234.5 shows as
                // "1,234.50000000000" in an English culture. Convert.ToDecimal in t2r_fbdiv
                // accepts group separators, so the text parses back.
                string fmt = "N11";

                switch (pll)
                {
                    case 1:
                        textBox_FB1.Text = fbdiv.ToString(fmt);
                        break;
                    case 2:
                        textBox_FB2.Text = fbdiv.ToString(fmt);
                        break;
                }
            }
            catch (Exception ex)
            {
                reportException("r2t_fbdiv()", "", ex);
            }
        }

        private void t2r_ref(int pll)
        {

        }

        private void r2t_ref(int pll)
        {

        }


        /// <summary>
        /// Copies each PLL's KVCO checkbox as 1 or 0. Because TextToRegisters calls t2r_range
        /// afterwards, the value set here is replaced by the one derived from the range.
        /// </summary>
        private void t2r_kvcoBand(int pll)
        {
            try
            {
                int val;
                switch (pll)
                {
                    case 1:
                        val = checkBox_KVCO1.Checked ? 1 : 0;
                        registers.setKvcoBand(1, val);
                        break;
                    case 2:
                        val = checkBox_KVCO2.Checked ? 1 : 0;
                        registers.setKvcoBand(2, val);
                        break;
                }

            }
            catch (Exception ex)
            {
                reportException("t2r_kvco()", "", ex);
            }
        }

        /// <summary>
        /// Shows each PLL's stored KVCO band as a checkbox. Only exactly 1 checks it.
        /// </summary>
        private void r2t_kvcoBand(int pll)
        {
            try
            {
                int val;
                switch (pll)
                {
                    case 1:
                        val = registers.getKvcoBand(pll);

                        checkBox_KVCO1.Checked = (val == 1) ? true : false;
                        break;
                    case 2:
                        val = registers.getKvcoBand(pll);
                        checkBox_KVCO2.Checked = (val == 1) ? true : false;
                        break;
                }
            }
            catch (Exception ex)
            {

                reportException("r2t_kvco()", "", ex);
            }



        }
        /// <summary>
        /// Stores a PLL's range value and derives its KVCO band from it. Any pll value other than 1
        /// reads the second PLL's range box.
        /// </summary>
        private void t2r_range(int pll)
        {
            try
            {
                int range;
                // A conversion failure in either branch happens before setFsel, so neither the
                // range nor the band changes for that PLL.
                if (pll == 1)
                {
                    range = Convert.ToInt32(textBox_Range1.Text);

                }
                else
                {
                    range = Convert.ToInt32(textBox_Range2.Text);
                }


                // Stored as parsed, with no range check in this method.
                registers.setFsel(pll, range);

                //
                // Updates KVCO status
                //
                int KVCO = (range < 14) ? 0 : 1;
                // The threshold is 14: a range of 13 gives band 0, and 14 or more gives band 1.
                // This overrides whatever the KVCO checkbox set earlier in TextToRegisters.
                registers.setKvcoBand(pll, KVCO);


            }
            catch (Exception ex)
            {
                reportException("t2r_range()", "", ex);
            }
        }

        /// <summary>
        /// Only pll 1 and 2 update a box. Other values leave both boxes unchanged.
        /// </summary>
        private void r2t_range(int pll)
        {
            try
            {
                if (pll == 1)
                {
                    textBox_Range1.Text = Convert.ToString(registers.getFsel(pll));
                }
                else if (pll == 2)
                {
                    textBox_Range2.Text = Convert.ToString(registers.getFsel(pll));
                }
            }
            catch (Exception ex)
            {
                reportException("r2t_range()", "", ex);
            }

        }


        /// <summary>
        /// Parses the per-PLL integer text and stores it with setM. PLL numbers other than 1 and 2
        /// are ignored, and a bad value is reported without stopping the pass.
        /// </summary>
        private void t2r_mash(int pll)
        {
            try
            {
                if (pll == 1)
                {
                    registers.setM(pll, Convert.ToInt32(textBox_Mash1.Text));
                }

                else if (pll == 2)
                {
                    registers.setM(pll, Convert.ToInt32(textBox_Mash2.Text));
                }
            }
            catch (Exception ex)
            {
                reportException("t2r_mash()", "", ex);
            }

        }

        /// <summary>
        /// Writes each PLL's stored value back as plain integer text, so it parses again in
        /// t2r_mash.
        /// </summary>
        private void r2t_mash(int pll)
        {
            try
            {
                if (pll == 1)
                {
                    textBox_Mash1.Text = Convert.ToString(registers.getM(pll));
                }
                else if (pll == 2)
                {
                    textBox_Mash2.Text = Convert.ToString(registers.getM(pll));
                }
            }
            catch (Exception ex)
            {
                reportException("r2t_mash()", "", ex);
            }

        }

        /// <summary>
        /// Parses the per-PLL integer text and stores it with setCur. Parse failures are reported
        /// and swallowed, leaving the stored value unchanged.
        /// </summary>
        private void t2r_cur(int pll)
        {
            try
            {
                if (pll == 1)
                {
                    registers.setCur(pll, Convert.ToInt32(textBox_Cp1.Text));
                }

                else if (pll == 2)
                {
                    registers.setCur(pll, Convert.ToInt32(textBox_Cp2.Text));
                }
            }
            catch (Exception ex)
            {
                reportException("t2r_cur()", "", ex);
            }

        }

        /// <summary>
        /// Shows each stored value as integer text. Only PLLs 1 and 2 have boxes.
        /// </summary>
        private void r2t_cur(int pll)
        {
            try
            {
                if (pll == 1)
                {
                    textBox_Cp1.Text = Convert.ToString(registers.getCur(pll));
                }
                else if (pll == 2)
                {
                    textBox_Cp2.Text = Convert.ToString(registers.getCur(pll));
                }
            }
            catch (Exception ex)
            {
                reportException("r2t_cur()", "", ex);
            }

        }

        /// <summary>
        /// The combo index is stored as is, including -1 when nothing is selected.
        /// </summary>
        private void t2r_pll1RefSelect()
        {
            try
            {
                registers.setRefSel(1, comboBox_Ref1.SelectedIndex);
            }
            catch (Exception ex)
            {
                reportException("t2r_pll1RefSelect()", "", ex);
            }
        }

        /// <summary>
        /// A stored value outside the combo's items makes the SelectedIndex assignment throw, which
        /// is reported here and leaves the old selection.
        /// </summary>
        private void r2t_pll1RefSelect()
        {
            try
            {
                comboBox_Ref1.SelectedIndex = registers.getRefSel(1);
            }
            catch (Exception ex)
            {
                reportException("r2t_pll1RefSelect()", "", ex);
            }
        }

        /// <summary>
        /// Same as the first PLL but for combo 2. The raw SelectedIndex, including -1 for no
        /// selection, is passed through.
        /// </summary>
        private void t2r_pll2RefSelect()
        {
            try
            {
                registers.setRefSel(2, comboBox_Ref2.SelectedIndex);
            }
            catch (Exception ex)
            {
                reportException("t2r_pll2RefSelect()", "", ex);
            }
        }

        /// <summary>
        /// Reported failures leave the second PLL's combo on its previous selection.
        /// </summary>
        private void r2t_pll2RefSelect()
        {
            try
            {
                comboBox_Ref2.SelectedIndex = registers.getRefSel(2);
            }
            catch (Exception ex)
            {
                reportException("r2t_pll2RefSelect()", "", ex);
            }
        }

        /// <summary>
        /// The reference output source is stored as the combo's raw index, with no translation
        /// table in between.
        /// </summary>
        private void t2r_refOutSource()
        {
            try
            {
                registers.setRefMuxSel(comboBox_RefOutSource.SelectedIndex);
            }
            catch (Exception ex)
            {
                reportException("t2r_refOutSource()", "", ex);
            }
        }

        /// <summary>
        /// Restores the source combo from the stored index. An index outside the item list is
        /// reported and not applied.
        /// </summary>
        private void r2t_refOutSource()
        {
            try
            {
                comboBox_RefOutSource.SelectedIndex = registers.getRefMuxSel();
            }
            catch (Exception ex)
            {
                reportException("r2t_refOutSource()", "", ex);
            }
        }

        /// <summary>
        /// comboBox_Xtal2Enable index 0 is Ref In and index 1 is Crystal 2.
        /// </summary>
        private void t2r_xtal2Enable()
        {
            try
            {
                // The raw index is passed through, so -1 (no selection) reaches setXtal2Enable
                // unchanged.
                registers.setXtal2Enable(comboBox_Xtal2Enable.SelectedIndex);
            }
            catch (Exception ex)
            {
                reportException("t2r_xtal2Enable()", "", ex);
            }
        }

        private void r2t_xtal2Enable()
        {
            try
            {
                // The stored value is used directly as the combo index, so only 0 and 1 map to
                // items. Other values throw on assignment and are reported here.
                comboBox_Xtal2Enable.SelectedIndex = registers.getXtal2Enable();
            }
            catch (Exception ex)
            {
                reportException("r2t_xtal2Enable()", "", ex);
            }
        }
    }
}
