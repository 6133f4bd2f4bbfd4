using System;
using System.Threading;
using System.Windows.Forms;
using FTD2XX_NET;

namespace BradeDor
{
    /// <summary>
    /// This is the main Form and Core code for the software.
    /// </summary>
    public partial class Zephyr_Advanced : Form
    {
        /// <summary>
        /// Command frames are strings of '0'/'1' characters; each frame starts with one of these
        /// 4-bit opcodes followed by fields specific to that command.
        /// </summary>
        private string Code_WriteSPI = "0010";  
		private string Code_ReadSPI  = "0001";
		private string Code_ReadID   = "1101";
        /// <summary>
        /// Upper bound on how many times ReadAll re-runs itself when the check bytes do not match;
        /// ReadErrors counts the attempts and is reset to 0 on success or on giving up.
        /// </summary>
        private int MaxReadErrors = 5;

        #region "State Set-Read"

        /// <summary>
        /// Sends the 4-bit status opcode and echoes the 4-bit reply to the debug console; the reply
        /// is shown as is and not checked.
        /// </summary>
        private void OptoStatus()
        {
            Debugger.print("OptoStatus()");
            WriteFTDI("1111");
            string response = ReadFTDI(4);
            Debugger.print("OptoStatus(): " + response);
            debugConsole.AppendText("Status: " + response);
        }
        /// <summary>
        /// This procedure SPI_writes the data to the register specified
        /// </summary>
        /// <remarks></remarks>
        internal void WriteSPI(int reg, string data)
        {
            // Frame layout is opcode(4) + register number(4) + byte count(4) + data, so reg and
            // size must each fit in 0..15; a larger value widens its field and shifts every later
            // bit. Example: reg 7 of 4 bytes gives "0010" + "0111" + "0100" + 32 data bits.
            WriteFTDI(Code_WriteSPI + Convert.ToString(reg, 2).PadLeft(4, '0') + Convert.ToString(registers.getRegSize(reg), 2).PadLeft(4, '0') + data);
            // The 4-bit acknowledgement is read and dropped so it does not stay in the receive
            // buffer and get taken as the reply to the next command.
            ReadFTDI(4);
        }

        /// <summary>
        /// This function sends the SPI read command for the register specified and returns the bits read back
        /// </summary>
        /// <returns>String containing 8 bits per register byte representing read SPI data</returns>
        /// <remarks></remarks>
        private string ReadSPI(int reg)
        {
            // Same header as WriteSPI but with no data; the reply length is the register size in
            // bytes times 8 bit characters, for example 32 characters for a 4-byte register.
            WriteFTDI(Code_ReadSPI + Convert.ToString(reg, 2).PadLeft(4, '0') + Convert.ToString(registers.getRegSize(reg), 2).PadLeft(4, '0'));
            string response = ReadFTDI(registers.getRegSize(reg) * 8);

            return response;
        }

        #endregion
        #region "Extended Functions"

        /// <summary>
        /// Resets the fuses to disable HIVOLT
        /// </summary>
        /// <remarks></remarks>
        private void FuseReset()
        {
            //writes

            /* |1110|0001| */
            //power down HIVOLT

            /* |1001|0000| */
            //Reset Gate of HIGATE

            /* |1110|0000| */
            //reset power for HIVOLT

            const string Code_HivoltPower = "1110";
            // Each frame is the 4-bit command followed by a 4-bit argument; the three writes must
            // go in this order: power down, clear the gate, power up.
            const string Code_LV =          "0001";
            const string Code_HV =          "0000";
            const string Code_HG_Write =    "1001";
            const string Code_HG_Reset =    "0000";

            //send HIVOLT power down command
            WriteFTDI(Code_HivoltPower + Code_LV); //also sets HIGATE pin to lo (off)
            //reset HIGATE
            WriteFTDI(Code_HG_Write + Code_HG_Reset);
            //send HIVOLT power up command
            WriteFTDI(Code_HivoltPower + Code_HV);

            // Register values shown in the window are not refreshed here; they change only on the
            // next ReadAll.
            txtDump.AppendText("Fuses have been reset.\r\nPress 'Read' button to update GUI.\n");
        }

        /// <summary>
        /// Blows Fuses to enable HIVOLT
        /// </summary>
        /// <remarks></remarks>
        private void FuseBlow()
        {
            //write

            /* |1110|0001| */
            //start connection, power up HIVOLT, and HIGATE high

            /* |1001|1110| */
            //start HIGATE

            /* |1001|0001| */
            //HIVOLT (21V) surge

            /* |1001|1111| */
            //Surge off

            /* |1110|0000| */
            //Power down HIVOLT and HIGATE

            const string Code_HivoltPower = "1110";
            // Sequence order: power on, gate on, surge, wait, surge off, power down. The final
            // power-down write is what ends the surge state.
            const string Code_HivoltHigh =  "0001";
            const string Code_HivoltLow  =  "0000";
            const string Code_WriteHivolt = "1001";
            const string Code_HighGateOn =  "1110";
            const string Code_Surge =       "0001";
            const string Code_SurgeOff =    "1111";

            WriteFTDI(Code_HivoltPower + Code_HivoltHigh);
            WriteFTDI(Code_WriteHivolt + Code_HighGateOn);
            WriteFTDI(Code_WriteHivolt + Code_Surge);
            // The 1 s wait sets how long the surge frame is held before the surge-off frame is
            // sent; shortening it shortens the programming pulse.
            System.Threading.Thread.Sleep(1000);
            WriteFTDI(Code_WriteHivolt + Code_SurgeOff);
            WriteFTDI(Code_HivoltPower + Code_HivoltLow);

            txtDump.AppendText("Fuses have been programmed.\n");
        }

        /// <summary>
        /// Test code sequence for HIVOLT solution
        /// </summary>
        /// <remarks></remarks>
        public void testFuseBlow()
        {

            /* |1110|0001| */
            //start connection, power up HIVOLT

            /* |1011|11111111| */
            //8 bit decrease (shuts HIGATE off)

            /* |1001|1110| */
            //start HIGATE

            /* |1001|0001| */
            //HIVOLT (21V) surge

            /* |1001|1111| */
            //Surge off

            /* |1011|00000000|  */
            //8 bit Data reset

            /*|1110|0000| */
            //Power down HIVOLT

            const string Code_HivoltPower =  "1110";
            // Same sequence as FuseBlow, adding an 8-bit argument write ("1011" + 8 bits) before
            // and after the surge, with a 100 ms gap between steps.
            const string Code_HivoltHigh =   "0001";
            const string Code_HivoltLow =    "0000";
            const string Code_WriteHivolt =  "1001";
            const string Code_Write8 =       "1011";
            const string Code_Dec8 =         "11111111";
            const string Code_Reset8 =       "00000000";
            const string Code_HighGateOn =   "1110";
            const string Code_Surge =        "0001";
            const string Code_SurgeOff =     "1111";
            
            WriteFTDI(Code_HivoltPower + Code_HivoltHigh);
            System.Threading.Thread.Sleep(100);

            WriteFTDI(Code_Write8 + Code_Dec8);
            System.Threading.Thread.Sleep(100);

            WriteFTDI(Code_WriteHivolt + Code_HighGateOn);
            System.Threading.Thread.Sleep(100);

            WriteFTDI(Code_WriteHivolt + Code_Surge);
            System.Threading.Thread.Sleep(1000);

            WriteFTDI(Code_WriteHivolt + Code_SurgeOff);
            System.Threading.Thread.Sleep(100);

            WriteFTDI(Code_Write8 + Code_Reset8);
            System.Threading.Thread.Sleep(100);

            txtDump.AppendText("HIVOLT test complete.\n");
            // The power-down frame is sent after the status message, so the message appears while
            // the previous step is still in effect.
            WriteFTDI(Code_HivoltPower + Code_HivoltLow);
        }
        #endregion
        #region "Support Procedures"

        /// <summary>
        /// Reads a single register using ReadSPI() and returns the data in a int[] (1 int = 1 byte)
        /// </summary>
        /// <param name="regNum">Register number to read</param>
        /// <returns>Returns a int[] containing the data bytes of that register</returns>
        private int[] readSingleRegister(int regNum)
        {
            // Returns null on any failure, such as a reply shorter than size*8 characters or a
            // non-binary character; callers that index the result straight away then throw.
            try
            {
                int[] regBytes = new int[registers.getRegSize(regNum)];
                string newRegValue = ReadSPI(regNum);
                for (int i = 0; i < registers.getRegSize(regNum); i++)
                {
                    // Each 8-character slice is parsed as one byte, so byte i is bits 8*i .. 8*i+7
                    // of the reply, most significant bit first.
                    regBytes[i] = Convert.ToByte(newRegValue.Substring(8 * i, 8), 2);
                }
                return regBytes;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Writes a single register using WriteSPI()
        /// </summary>
        /// <param name="regNum">Register number to write</param>
        /// <param name="regBytes">Integer array containing single bytes each</param>
        private void writeSingleRegister(int regNum, int[] regBytes)
        {
            // Any exception, including regBytes shorter than the register size, is reported and
            // passed on to the caller.
            try
            {
                int regSize = registers.getRegSize(regNum);
                string toWrite = "";
                for (int i = 0; i < regSize; i++)
                {
                    // Each value is padded to 8 binary digits; a value above 255 yields more than
                    // 8 digits and shifts the whole frame.
                    toWrite += Convert.ToString(regBytes[i], 2).PadLeft(8, '0');
                }
                WriteSPI(regNum, toWrite);
            }
            catch (Exception err)
            {
                reportException("writeSingleRegister()", "", err);
                throw;
            }
        }

        /// <summary>
        /// Reset OUTDIVx divider
        /// </summary>
        /// <param name="pll">PLL number (1 or 2)</param>
        /// <remarks></remarks>
        private void resetOutDivs(int pll)
        {
            // Pulses the reset bit in byte 3 of the PLL's register: clear it if it is already set,
            // set it, wait, then write it back cleared. The clear-first step makes the device see
            // a 0 to 1 edge every time.
            try {
                const int bit_no = 5; // least significant bit is 0 (bit 5 is 32)
                const int bit_mask = (1 << bit_no);
                // PLL 1 maps to register 7 and PLL 2 to register 9; the numbering is assumed to be
                // 1-based.
                int reg_pll = 7 + 2 * (pll - 1);

                int[] regBytes = readSingleRegister(reg_pll);
                // Byte 3 assumes the register is at least 4 bytes long; if it is shorter, or the
                // read returned null, the catch reports it and ends the method without writing.
                int oldVal = regBytes[3];
                if ((oldVal & bit_mask) != 0) {
                    regBytes[3] = oldVal & (0xFF - bit_mask);
                    writeSingleRegister(reg_pll, regBytes);
                }
                int newVal = oldVal | bit_mask;
                regBytes[3] = newVal;
                writeSingleRegister(reg_pll, regBytes);
                // Holds the bit high for about 10 ms before it is released.
                Thread.Sleep(10);
                // The bit is always left cleared afterwards, even if it was set before the call.
                regBytes[3] = oldVal & (0xFF - bit_mask);
                writeSingleRegister(reg_pll, regBytes);
            }
            catch (Exception err)
            {
                reportException("resetOutDivs()", "", err);
            }
        }

        /// <summary>
        /// Reset Feedback Divider
        /// </summary>
        /// <param name="pll">PLL number (1 or 2)</param>
        /// <remarks></remarks>
        private void resetFbdiv(int pll)
        {
            try {
                // Bit 6 has mask 64; the inherited note about bit 5 refers to the sibling method.
                const int bit_no = 6; // least significant bit is 0 (bit 5 is 32)
                const int bit_mask = (1 << bit_no);
                int reg_pll = 7 + 2 * (pll - 1);

                int[] regBytes = readSingleRegister(reg_pll);
                int oldVal = regBytes[3];
                if ((oldVal & bit_mask) != 0)
                {
                    regBytes[3] = oldVal & (0xFF - bit_mask);
                    writeSingleRegister(reg_pll, regBytes);
                }
                int newVal = oldVal | bit_mask;
                regBytes[3] = newVal;
                writeSingleRegister(reg_pll, regBytes);
                Thread.Sleep(10);
                regBytes[3] = oldVal & (0xFF - bit_mask);
                writeSingleRegister(reg_pll, regBytes);
            }
            catch (Exception err)
            {
                reportException("resetFbdiv()", "", err);
            }
        }
        
        /// <summary>
        /// Reset the PLLs
        /// </summary>
        /// <param name="pll">PLL number (1 or 2)</param>
        /// <remarks></remarks>
        private void forceReset(int pll)
        {
            try
            {
                // Bit 4 has mask 16, in the same byte 3 of register 7 or 9 as the divider resets,
                // so the three methods differ only in which bit they pulse.
                const int bit_no = 4; // least significant bit is 0 (bit 5 is 32)
                const int bit_mask = (1 << bit_no);
                int reg_pll = 7 + 2 * (pll - 1);

                int[] regBytes = readSingleRegister(reg_pll);
                int oldVal = regBytes[3];
                if ((oldVal & bit_mask) != 0)
                {
                    regBytes[3] = oldVal & (0xFF - bit_mask);
                    writeSingleRegister(reg_pll, regBytes);
                }
                int newVal = oldVal | bit_mask;
                regBytes[3] = newVal;
                writeSingleRegister(reg_pll, regBytes);
                Thread.Sleep(10);
                regBytes[3] = oldVal & (0xFF - bit_mask);
                writeSingleRegister(reg_pll, regBytes);
            }
            catch (Exception err)
            {
                reportException("forceReset()", "", err);
            }
        }

        /// <summary>
        /// Get ID from Opto and display the board revision and firmware revision
        /// </summary>
        /// <returns>Opto ID, 0 if unknown</returns>
        /// <remarks></remarks>
        private int GetID()
        {
            // The reply has 12 characters, read as a 4-bit ID followed by a slice of 8 characters
            // starting at index 4.
            WriteFTDI(Code_ReadID);
            string response = ReadFTDI(12);

            try
            {
                debugConsole.AppendText("\r\nOpto ID: " + Convert.ToInt16(response.Substring(0, 4), 2));
                debugConsole.AppendText("\r\nFirmware Revision: " + Convert.ToInt16(response.Substring(4, 8), 2));
                return Convert.ToInt16(response.Substring(0, 4), 2);
            }
            catch
            {
                debugConsole.AppendText("\r\nRead no ID. Please ensure AC adapter or other power supply is plugged in");
                // A return of 0 is taken by InitializeFTDI to mean no powered board.
                return 0;
            }
        }

        /// <summary>
        /// Writes all registers in GUI
        /// </summary>
        private void WriteAll()
        {
            try
            {
                #region "Code"
                // Each register's bytes are joined into one frame; reg is cleared after every
                // write so frames do not build up across registers.
                string reg = "";
                for (int i = 0; i < registers.getNumRegs(); i++)
                {
                    for (int j = 0; j < registers.getRegSize(i); j++)
                    {
                        reg += Convert.ToString(registers.getByte(i, j), 2).PadLeft(8, '0');
                    }
                    WriteSPI(i, reg);
                    reg = "";
                }
                #endregion
                // Success means no exception was thrown; WriteSPI discards the acknowledgement, so
                // the device's reply is not checked.
                txtDump.AppendText("Write All Successful.\r\n");
            }
            catch
            {
                txtDump.AppendText("Write All Failed.\r\n");
            }
        }

        /// <summary>
        /// Overloaded: Writes all registers in GUI without status update
        /// </summary>
        /// <param name="x"></param>
        internal void WriteAll(int x)
        {
            try
            {
                #region "Code"
                string reg = "";
                // Starts at register 2, skipping registers 0 and 1, which are the ones ReadAll
                // uses as its check bytes.
                for (int i = 2; i < registers.getNumRegs(); i++)
                {
                    for (int j = 0; j < registers.getRegSize(i); j++)
                    {
                        reg += Convert.ToString(registers.getByte(i, j), 2).PadLeft(8, '0');
                    }
                    WriteSPI(i, reg);
                    reg = "";
                }
                #endregion
            }
            catch
            {
                if (!disableTextOutput) txtDump.AppendText("Write All Failed.\r\n");
            }
        }

        /// <summary>
        /// Read all registers in GUI
        /// </summary>
        private void ReadAll()
        {
            try
            {
                {
                    string newRegValue;
                    for (int i = 0; i < registers.getNumRegs(); i++)
                    {
                        int j = 0;
                        // Up to MaxTries+1 = 6 attempts per register; after that, the loop moves
                        // on and leaves the register's stored bytes as they were.
                        int MaxTries = 5;
                        bool success = false;
                        do
                        {
                            try
                            {
                                newRegValue = ReadSPI(i);
                                // success stays false until every byte is parsed; a partial parse
                                // may already have updated some bytes.
                                success = false;
                                #region "Code"
                                for (int l = 0; l < registers.getRegSize(i); l++)
                                    registers.setByte(i, l, Convert.ToByte(newRegValue.Substring(l * 8, 8), 2));
                                success = true;
                                debugConsole.AppendText("\r\nSPI Reg " + i + " Reads:" + newRegValue);
                                #endregion
                            }
                            catch
                            {
                                debugConsole.AppendText("\r\nReg: " + i + " ErrorCount: " + j);
                                j += 1;
                            }
                        }
                        while (!(success | j > MaxTries));
                    }
                }

                {
                    try
                    {
                        // Sanity check: byte 1 of register 0 must be 16 and byte 0 of register 1
                        // must be 122; any other value is treated as a bad read.
                        if (registers.getByte(0, 1) == 16 && registers.getByte(1, 0) == 122)
                        {
                            ReadErrors = 0;
                            txtDump.AppendText("Read All Successful.\r\n");
                        }
                        else if (ReadErrors < MaxReadErrors)
                        {
                            ReadErrors += 1;
                            // Recursive retry of the whole read; depth is limited to MaxReadErrors
                            // (5) by the shared ReadErrors counter.
                            ReadAll();
                        }
                        else
                        {
                            txtDump.AppendText("\r\nAn Error occured while Reading SPI.");
                            ReadErrors = 0;
                        }
                    }
                    catch
                    {
                        debugConsole.AppendText("\r\nUpdate Label Error.");
                        ReadErrors = 0;
                    }
                }
            }
            catch
            {
                debugConsole.AppendText("\r\nSPI Read Error.");
            }
        }

        /// <summary>
        /// Overloaded: Read all registers in GUI without status update
        /// </summary>
        /// <param name="x"></param>
        internal void ReadAll(int x)
        {
            try
            {
                {
                    string newRegValue;
                    for (int i = 0; i < registers.getNumRegs(); i++)
                    {
                        int j = 0;
                        int MaxTries = 5;
                        bool success = false;
                        do
                        {
                            try
                            {
                                newRegValue = ReadSPI(i);
                                success = false;
                                for (int l = 0; l < registers.getRegSize(i); l++)
                                    registers.setByte(i, l, Convert.ToByte(newRegValue.Substring(l * 8, 8), 2));
                                success = true;
                            }
                            catch
                            {
                                j += 1;
                            }
                        }
                        while (!(success | j > MaxTries));
                    }
                }

                {
                    try
                    {
                        // Same check-byte test and recursion limit as ReadAll(), but without the
                        // success message.
                        if ((registers.getByte(0, 1) == 16) && (registers.getByte(1, 0) == 122))
                        {
                            ReadErrors = 0;
                        }
                        else if (ReadErrors < MaxReadErrors)
                        {
                            ReadErrors += 1;
                            ReadAll(0);
                        }
                        else
                        {
                            txtDump.AppendText("\r\nAn Error occured while Reading SPI.");
                            txtDump.AppendText("ERROR!!");
                            ReadErrors = 0;
                        }
                    }
                    catch
                    {
                        debugConsole.AppendText("\r\nUpdate Label Error.");
                        ReadErrors = 0;
                    }
                }
            }
            catch
            {
                debugConsole.AppendText("\r\nSPI Read Error.");
                txtDump.AppendText("\r\nSPI Read Error");
            }
        }

        #endregion
    }
}
