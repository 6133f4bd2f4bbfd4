/*
 * Keeps a register model (registers) in step with the form's text boxes, combo boxes and check
 * boxes, and drives an evaluation board through dut and the SPI read and write calls. Most edit
 * handlers return at once while eventsEnabled is false. Otherwise they validate the field, copy it
 * into the model with a t2r_ method, then refresh the register labels and, where frequencies
 * change, the frequency boxes; disableValidateOut stops that refresh from validating the output
 * boxes again. Menu handlers save and load the model as a text file of hex bytes, and
 * FindFrequencies searches for divider settings that give the wanted output frequencies and
 * applies them by writing the divider boxes, which runs those same handlers. Calibration steps
 * through each VCO band, sweeps a DAC trim while reading the on-chip ADC, and keeps the trim
 * nearest the target voltage; a second click on the button during the sweep sets abortCal, which
 * the band and trim loops check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace BradeDor
{
    public partial class Zephyr_Advanced : System.Windows.Forms.Form
    {

        /// <summary>
        /// This method is called when changes are made to the Mash1 field. It attempts to update the text into the registers.
        /// </summary>
        private void textBox_Mash1_TextChanged(object sender, EventArgs e)
        {
            // While eventsEnabled is false, each guarded handler in this file returns here, so
            // code can fill the boxes without their text reaching the registers.
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                // An invalid value returns before t2r_mash, so the register keeps its last
                // accepted mash value while the box shows the warning colour.
                if (!validateMashField(textBox_Mash1)) return;
                t2r_mash(1);
                UpdateRegisterLabels();
            }
            catch (Exception err)
            {
                // Exceptions from storing or refreshing are reported and not rethrown, so a bad
                // edit never leaves the event handler as an exception.
                reportException("textBox_Mash1_TextChanged()", "", err);
            }
        }

        /// <summary>
        /// This method is called when changes are made to the Mash2 field. It attempts to update the text into the registers.
        /// </summary>
        private void textBox_Mash2_TextChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                if (!validateMashField(textBox_Mash2)) return;
                t2r_mash(2);
                UpdateRegisterLabels();
            }
            catch (Exception err)
            {
                reportException("textBox_Mash2_TextChanged()", "", err);
            }
        }

        /// <summary>
        /// A check box holds only two states, so the KVCO band is stored through t2r_kvcoBand(2)
        /// with no validation step.
        /// </summary>
        private void checkBox_KVCO2_CheckedChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                // Only the register labels are refreshed; the frequency boxes are left as they
                // are.
                t2r_kvcoBand(2);
                UpdateRegisterLabels();
            }
            catch (Exception err)
            {
                reportException("checkBox_KVCO2_CheckedChanged()", "", err);
            }
        }

        private void checkBox_KVCO1_CheckedChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                t2r_kvcoBand(1);
                UpdateRegisterLabels();
            }
            catch (Exception err)
            {
                reportException("checkBox_KVCO1_CheckedChanged()", "", err);
            }
        }
        /// <summary>
        /// This method is called when changes are made to the CP field. It attempts to update the text into the registers.
        /// </summary>
        private void textBox_cp1_TextChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                // validateCpField accepts only the integers 0 to 31, so t2r_cur never sees text
                // outside that range.
                if (!validateCpField(textBox_Cp1)) return;
                t2r_cur(1);
                UpdateRegisterLabels();
            }
            catch (Exception err)
            {
                reportException("textBox_cp1_TextChanged()", "", err);
            }
        }

        /// <summary>
        /// This method is called when changes are made to the CP field. It attempts to update the text into the registers.
        /// </summary>
        private void textBox_cp2_TextChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                if (!validateCpField(textBox_Cp2)) return;
                t2r_cur(2);
                UpdateRegisterLabels();
            }
            catch (Exception err)
            {
                reportException("textBox_cp2_TextChanged()", "", err);
            }
        }
        /// <summary>
        /// This method is called when changes are made to fields. It attempts validateData the text into the registers.
        /// </summary>
        private void textBox_Xtal1_TextChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                // Unlike the mash and charge pump handlers, the crystal handlers also call
                // updateFrequencyFields, so the boxes show what the model computes once the
                // crystal value is stored.
                if (!validateXtalField(textBox_Xtal1)) return;
                t2r_xtal1();
                UpdateRegisterLabels();
                updateFrequencyFields();
            }
            catch (Exception err)
            {
                reportException("textBox_Crystal_Text()", "", err);
            }
        }

        private void textBox_Xtal2_TextChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                // Crystal 2 is checked against the same kRefMinMhz to kRefMaxMhz range as crystal
                // 1.
                if (!validateXtalField(textBox_Xtal2)) return;
                t2r_xtal2();
                UpdateRegisterLabels();
                updateFrequencyFields();
            }
            catch (Exception err)
            {
                reportException("textBox_Crystal_Text()", "", err);
            }
        }

        private bool validateXtalField(TextBox textBox)
        {
            double dValue;
            // The message is built before parsing because it is needed for both kinds of failure:
            // text that does not parse and a number out of range.
            string errstr = String.Format("Crystal input must be a number >= {0} and <= {1}.\r\n",
                kRefMinMhz, kRefMaxMhz);
            bool parseable = System.Double.TryParse(textBox.Text, out dValue);

            bool valueState = false;

            if (!parseable)
            {
                valueState = false;
            }
            else
            {
                // Both limits are inclusive, so the bounds themselves pass. TryParse uses the
                // current culture, so the decimal separator depends on the system settings.
                if ((dValue <= kRefMaxMhz) && (dValue >= kRefMinMhz))
                    valueState = true;
            }

            if (!valueState)
            {
                textBox.BackColor = kWarningColor;
                // A failing field disables Validate, and through button_Validate_EnabledChanged
                // the wizard button too. Success enables it again only outside advanced mode,
                // where checkBox_Advanced_CheckedChanged keeps it off.
                this.button_Validate.Enabled = false;
                commentsForUser.AppendText(errstr);
                return false;
            }
            else
            {
                textBox.BackColor = Color.Empty;
                if (!checkBox_Advanced.Checked)
                    this.button_Validate.Enabled = true;
                return true;
            }
        }

        private bool validateMashField(TextBox textBox)
        {
            // Mash accepts 0 to 7. For example, 8 fails, and so does 2.5 because it is not an
            // integer.
            return validateIntField(textBox, "Mash", 7);
        }

        private bool validateCpField(TextBox textBox)
        {
            return validateIntField(textBox, "Charge pump", 31);
        }

        /// <summary>
        /// Accepts an integer from 0 to max, the values its register field holds. On failure it
        /// colours the box and appends the message to the comments box, as validateXtalField does.
        /// </summary>
        private bool validateIntField(TextBox textBox, string name, int max)
        {
            int iValue;
            string errstr = String.Format("{0} must be an integer >= 0 and <= {1}.\r\n", name, max);
            // Int32.TryParse rejects blank and decimal text, so "3" passes while "", "3.0" and
            // "-1" fail; a value above max fails the last test.
            bool valueState = System.Int32.TryParse(textBox.Text, out iValue) && (iValue >= 0) && (iValue <= max);

            if (!valueState)
            {
                textBox.BackColor = kWarningColor;
                this.button_Validate.Enabled = false;
                commentsForUser.AppendText(errstr);
                return false;
            }
            else
            {
                textBox.BackColor = Color.Empty;
                if (!checkBox_Advanced.Checked)
                    this.button_Validate.Enabled = true;
                return true;
            }
        }

        /// <summary>
        /// This method is called when changes are made to fields. It attempts validateData the text into the registers.
        /// </summary>
        private void comboBox_Ref1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                // The selection is stored before the refresh, so the labels and frequency boxes
                // read the new reference choice.
                t2r_pll1RefSelect();
                UpdateRegisterLabels();
                updateFrequencyFields();
            }
            catch (Exception err)
            {
                reportException("comboBox_Ref1_SelectedIndexChanged()", "", err);
            }
        }

        private void comboBox_Ref2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                // The PLL2 reference follows the same order as PLL1: store first, then refresh
                // labels and frequencies.
                t2r_pll2RefSelect();
                UpdateRegisterLabels();
                updateFrequencyFields();
            }
            catch (Exception err)
            {
                reportException("comboBox_Ref2_SelectedIndexChanged()", "", err);
            }
        }

        private void comboBox_Xtal2Enable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                // The crystal 2 enable choice is stored before the frequency boxes are recomputed
                // from the model.
                t2r_xtal2Enable();
                UpdateRegisterLabels();
                updateFrequencyFields();
            }
            catch (Exception err)
            {
                reportException("comboBox_Xtal2Enable_SelectedIndexChanged()", "", err);
            }

        }
        /// <summary>
        /// This method is called when changes are made to fields. It attempts validateData the text into the registers.
        /// </summary>
        private void myComboBox_Xtal2Enable_SelectedIndexChanged()
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                // IndexOf returns -1 when no item is "Crystal 2", which clears the selection.
                // Setting SelectedIndex raises SelectedIndexChanged when the index changes, so a
                // handler attached to that event can run before the calls below.
                comboBox_Xtal2Enable.SelectedIndex = comboBox_Xtal2Enable.Items.IndexOf("Crystal 2");

                System.Console.WriteLine("myComboBox_Xtal2Enable_SelectedIndexChanged: " + comboBox_Xtal2Enable.SelectedIndex);
                t2r_xtal2Enable();
                UpdateRegisterLabels();
                updateFrequencyFields();
            }
            catch (Exception err)
            {
                reportException("comboBox_Xtal2Enable_SelectedIndexChanged()", "", err);
            }
        }

        private void comboBox_RefOutSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }

            try
            {
                // The reference output source feeds the reference output frequency box, so the
                // frequency boxes are refreshed after it is stored.
                t2r_refOutSource();
                UpdateRegisterLabels();
                updateFrequencyFields();
            }
            catch (Exception err)
            {
                reportException("comboBox_RefOutSource_SelectedIndexChanged()", "", err);
            }

        }

        private void autoCalculateAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }

            if (autoCalculateAllToolStripMenuItem.Checked)
            {
                autoCalculateAllToolStripMenuItem.Checked = false;
                textBox_Range1.Enabled = true;
                textBox_Range2.Enabled = true;
                textBox_Cp1.Enabled = true;
                textBox_Cp2.Enabled = true;
                textBox_Mash1.Enabled = true;
                textBox_Mash2.Enabled = true;
                checkBox_KVCO1.Enabled = true;
                checkBox_KVCO2.Enabled = true;
            }
            else
            {
                autoCalculateAllToolStripMenuItem.Checked = true;
                textBox_Range1.Enabled = true;
                textBox_Range2.Enabled = true;
                textBox_Cp1.Enabled = true;
                textBox_Cp2.Enabled = true;
                textBox_Mash1.Enabled = true;
                textBox_Mash2.Enabled = true;
                checkBox_KVCO1.Enabled = true;
                checkBox_KVCO2.Enabled = true;
            }
        }

        private void checkBox_Advanced_CheckedChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }

            // Advanced mode enables every control in advancedEnabledFields and shows every control
            // in advancedVisibleFields; leaving advanced mode disables and hides them all again.
            if (checkBox_Advanced.Checked)
            {
                foreach (string key in advancedEnabledFields.Keys)
                {
                    advancedEnabledFields[key].Enabled = true;
                }
                foreach (string key in advancedVisibleFields.Keys)
                {
                    advancedVisibleFields[key].Visible = true;
                }
                // The view menu appears only when a board is present, but it is hidden whenever
                // advanced mode is left.
                if (!noEVB)
                {
                    viewToolStripMenuItem.Visible = true;
                }
                // Validate stays disabled in advanced mode; the validate helpers enable it only
                // when this box is unchecked.
                button_Validate.Enabled = false;
                updateFrequencyFields();
            }
            else
            {
                foreach (string key in advancedEnabledFields.Keys)
                {
                    advancedEnabledFields[key].Enabled = false;
                }
                foreach (string key in advancedVisibleFields.Keys)
                {
                    advancedVisibleFields[key].Visible = false;
                }
                viewToolStripMenuItem.Visible = false;
                button_Validate.Enabled = true;
                updateFrequencyFields();
            }
        }


        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void loadToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void loadSettingsOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The option selects the register range read from the file: 0 for general settings, 1
            // for general plus calibration, 2 for calibration only.
            LoadSettings(0);
        }

        private void loadAllRegistersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadSettings(1);
        }

        private void loadCalibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadSettings(2);
        }

        private void saveSettingsOnlyDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSettings(0);
        }

        private void saveAllRegistersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSettings(1);
        }

        private void saveCalibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSettings(2);
        }


        private void LoadSettings(int option)
        {
            string xtal1, xtal2, refFreq;
            // The dialog's current file name is kept here and put back once the file has been
            // read.
            string origName = openFileDialog1.FileName;
            openFileDialog1.ShowDialog();
            string line = "";
            // start and end are register indices, and the copy loops treat both as inclusive.
            int start = 0;
            int end = 15;

            /* option = 0, load general settings (10 regs)
             * option = 1, load general + calibration settings(15 regs)
             * option = 2, load just calibration settings (5 regs)
             */
            if (option == 0)
            {
                start = 0;
                end = 10;
            }
            else if (option == 1)
            {
                start = 0;
                end = 15;
            }
            else if (option == 2)
            {
                // Any option other than 0, 1 or 2 keeps the defaults 0 and 15, which is the same
                // range as option 1.
                start = 11;
                end = 15;
            }

            // An empty file name means no file was chosen, and nothing is read.
            if (openFileDialog1.FileName != "")
            {
                StreamReader sr = new StreamReader(openFileDialog1.FileName);

                // The first line must match the header that SaveSettings writes. Otherwise the
                // file is closed unread and the model is left unchanged.
                if (sr.ReadLine() != "AD9578 Configuration File")
                {
                    MessageBox.Show("This is not an AD9578 Configuration File");
                    sr.Close();
                    return;
                }

                try
                {
                    // tempRegisters keeps the bytes as they were read, so they can be copied back
                    // into registers after RegistersToText.
                    Registers tempRegisters = new Registers(txtDump);
                    // This discards the blank line that SaveSettings writes after the header. The
                    // next three lines hold crystal 1, crystal 2 and the reference input, in that
                    // order.
                    line = sr.ReadLine();
                    xtal1 = sr.ReadLine();
                    xtal2 = sr.ReadLine();
                    refFreq = sr.ReadLine();
                    // Convert.ToDecimal throws on text that is not a number, and control goes to
                    // the catch below. Values stored before the failing line stay in the model.
                    registers.xtal1 = Convert.ToDecimal(xtal1);
                    registers.xtal2 = Convert.ToDecimal(xtal2);
                    registers.refin = Convert.ToDecimal(refFreq);

                    // Setting these boxes raises their TextChanged events, so when eventsEnabled
                    // is true the handlers validate and store the same values again.
                    textBox_Xtal1.Text = xtal1;
                    textBox_Xtal2.Text = xtal2;
                    textBox_ExtRef.Text = refFreq;

                    // Skips start non-blank lines so that register start is read next. Blank
                    // lines, such as the one SaveSettings writes before register 0, are not
                    // counted. A null line at the end of the file throws on Trim and goes to the
                    // catch.
                    int cnt = 0;
                    while (cnt < start)
                    {
                        line = sr.ReadLine();
                        line = line.Trim();
                        if (line != "")
                        {
                            cnt++;
                        }
                    }
                    int i = start;
                    // Reads registers start to end inclusive, one non-blank line each; for
                    // example, option 2 reads indices 11 to 15, which is five lines.
                    while (i <= end)
                    {
                        line = sr.ReadLine();
                        line = line.Trim();
                        if (line != "")
                        {
                            // Split with no arguments splits on whitespace, and the trimmed line
                            // has lost SaveSettings' trailing space. Each token is parsed as hex,
                            // so "0e" gives 14; a line with fewer tokens than getRegSize(i) throws
                            // and goes to the catch.
                            string[] byteStr = line.Split();
                            for (int j = 0; j < registers.getRegSize(i); j++)
                            {
                                byte value = Convert.ToByte(byteStr[j], 16);
                                tempRegisters.setByte(i, j, value);
                                registers.setByte(i, j, value);
                            }
                            i++;
                        }
                    }

                    // RegistersToText refreshes the boxes from the model. Afterwards the loaded
                    // range is copied back from tempRegisters, so those registers hold the file's
                    // bytes when WriteAll sends them, whatever the refresh changed.
                    RegistersToText();
                    for (int k = start; k <= end; k++)
                    {
                        for (int j = 0; j < registers.getRegSize(k); j++)
                        {
                            registers.setByte(k, j, tempRegisters.getByte(k, j));
                        }
                    }
                    UpdateRegisterLabels();
                    // The board receives the model only after every register in the range has been
                    // restored.
                    WriteAll();
                    txtDump.AppendText("Successfully loaded config file.\r\n");
                }
                catch
                {
                    // Any parse or read failure inside the try is reported as a corrupted file,
                    // and the reader is closed below in either case.
                    MessageBox.Show("AD9578 Configuration File is corrupted.");
                }
                sr.Close();
                //you should restore the origName after reading the file.
                openFileDialog1.FileName = origName;
                openFileDialog1.Dispose();
            }
        }

        private void fileToRegisters()
        {

        }

        private void SaveSettings(int option)
        {
            string origName = saveFileDialog1.FileName;
            // The file is written only when the dialog returns OK, but the dialog's file name is
            // restored either way.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw1 = new StreamWriter(saveFileDialog1.FileName);

                // This is the layout LoadSettings expects: header, blank line, crystal 1, crystal
                // 2, reference input, then one line per register.
                sw1.WriteLine("AD9578 Configuration File");
                sw1.WriteLine("");
                sw1.WriteLine(registers.xtal1.ToString());
                sw1.WriteLine(registers.xtal2.ToString());
                sw1.WriteLine(registers.refin);

                // Every register from 0 to getNumRegs() - 1 is written; LoadSettings uses its
                // option to decide which of them to read back.
                for (int i = 0; i < registers.getNumRegs(); i++)
                {
                    // The line break is written before each register, so one blank line follows
                    // the reference value and the file ends without a newline.
                    sw1.Write("\r\n");
                    for (int j = 0; j < registers.getRegSize(i); j++)
                    {
                        // Each byte is written as two lowercase hex digits and a space; for
                        // example, 10 becomes "0a ". Convert.ToByte with base 16 reads this back.
                        sw1.Write(Convert.ToString(registers.getByte(i, j), 16).PadLeft(2, '0') + " ");
                    }
                }
                sw1.Close();
            }
            saveFileDialog1.FileName = origName;
            saveFileDialog1.Dispose();
        }


        private void button_BlowFuses_Click(object sender, EventArgs e)
        {
        }


        private void aboutToolStripMenuItem3_Click(object sender, System.EventArgs e)
        {
            AboutBox localAboutBox = new AboutBox();
            localAboutBox.ShowDialog();
            localAboutBox.Dispose();
        }


        private void textBox_Out1_TextChanged(object sender, System.EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }
            // updateFrequencyFields sets disableValidateOut while it writes these boxes, so
            // frequencies computed by the model are not checked as if the user had typed them.
            if (disableValidateOut)
            {
                return;
            }

             // The output box is only validated here; its text is not copied into the model.
             validateOutField(1, textBox_Out1, comboBox_OutMode1);
        }

        //these methods handle text boxes "exiting" manual freq entries
        private void textBox_Out1_Enter(object sender, System.EventArgs e)
        {
            //this gets called when you first "click" on field (sets prev)
            currTextBox_Out1 = textBox_Out1.Text;
        }

        private void textBox_Out1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //this gets called when you first "click out of" on field when focused
            if (e.KeyCode == Keys.Return)
                currTextBox_Out1 = textBox_Out1.Text;
        }

        private void textBox_Out1_Leave(object sender, System.EventArgs e)
        {
            //this gets called when you first "click out of" on field (sets prev)
            currTextBox_Out1 = textBox_Out1.Text;
        }

        private void textBox_Out1_Validating(object sender, System.EventArgs e)
        {
        }


        private void textBox_Out2_TextChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }

            if (disableValidateOut)
            {
                return;
            }

            validateOutField(2, textBox_Out2, comboBox_OutMode2);
        }
        private void textBox_Out2_Enter(object sender, System.EventArgs e)
        {
            //this gets called when you first "click" on field (sets prev)
            currTextBox_Out2 = textBox_Out2.Text;
        }

        private void textBox_Out2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //this gets called when you first "click out of" on field when focused
            if (e.KeyCode == Keys.Return)
                currTextBox_Out2 = textBox_Out2.Text;
        }

        private void textBox_Out2_Leave(object sender, System.EventArgs e)
        {
            //this gets called when you first "click out of" on field (sets prev)
            currTextBox_Out2 = textBox_Out2.Text;
        }

        private void textBox_Out2_Validating(object sender, System.EventArgs e)
        {
        }

        private void textBox_Out3_TextChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }

            if (disableValidateOut)
            {
                return;
            }

            validateOutField(3, textBox_Out3, comboBox_OutMode3);
        }
        
        private void textBox_Out3_Enter(object sender, System.EventArgs e)
        {
            //this gets called when you first "click" on field (sets prev)
            currTextBox_Out3 = textBox_Out3.Text;
        }

        private void textBox_Out3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //this gets called when you first "click out of" on field when focused
            if (e.KeyCode == Keys.Return)
                currTextBox_Out3 = textBox_Out3.Text;
        }

        private void textBox_Out3_Leave(object sender, System.EventArgs e)
        {
            //this gets called when you first "click out of" on field (sets prev)
            currTextBox_Out3 = textBox_Out3.Text;
        }

        private void textBox_Out3_Validating(object sender, System.EventArgs e)
        {
        }

        private void textBox_Out4_TextChanged(object sender, EventArgs e)
        {
            if (!eventsEnabled)
            {
                return;
            }

            if (disableValidateOut)
            {
                return;
            }

            validateOutField(4, textBox_Out4, comboBox_OutMode4);
        }

        private void textBox_Out4_Enter(object sender, System.EventArgs e)
        {
            //this gets called when you first "click" on field (sets prev)
            currTextBox_Out4 = textBox_Out4.Text;
        }

        private void textBox_Out4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //this gets called when you first "click out of" on field when focused
            if (e.KeyCode == Keys.Return)
                currTextBox_Out4 = textBox_Out4.Text;
        }

        private void textBox_Out4_Leave(object sender, System.EventArgs e)
        {
            //this gets called when you first "click out of" on field (sets prev)
            currTextBox_Out4 = textBox_Out4.Text;
        }

        private void textBox_Out4_Validating(object sender, System.EventArgs e)
        {
        }

        private bool validateOutField(int output, TextBox textBox, ComboBox comboBox)
        {
            double dValue;
            // The limits follow the divider range 4 to 259 that FindFrequencies uses: the highest
            // output is vcoMax divided by 4 and the lowest is vcoMin divided by 259.
            double maxVal = registers.vcoMax / 4;
            double minVal = registers.vcoMin / 259;
            string errstr = String.Format("Output frequency must be a number >= {0} and <= {1}.\r\n",
                minVal, maxVal);

            // Mode index 0 replaces only the upper limit and the message; the lower limit stays
            // vcoMin / 259.
            if (comboBox.SelectedIndex == 0)
            {
                maxVal = 250; // CMOS mode limited to 250MHz to have same signal at all 4 outputs including odd #'s
                errstr = String.Format("CMOS mode: Output frequency must be a number >= {0} and <= {1}.\r\n",
                    minVal, maxVal);
            }

            bool parseable = System.Double.TryParse(textBox.Text, out dValue);

            bool valueState = false;

            // An output whose getOe value is 0 passes whatever its text holds, even text that does
            // not parse.
            if (registers.getOe(output) == 0)
                valueState = true;
            else if (parseable && ((dValue >= minVal) && (dValue <= maxVal)))
                valueState = true;

            if (!valueState)
            {
                textBox.BackColor = kWarningColor;
                this.button_Validate.Enabled = false;
                commentsForUser.AppendText(errstr);
                return false;
            }
            else
            {
                textBox.BackColor = Color.Empty;
                if (!checkBox_Advanced.Checked)
                    this.button_Validate.Enabled = true;
                return true;
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // For i from 0 to 14, sends the fixed bit prefix followed by i as four binary digits
            // (i = 5 appends "0101"), then logs i with the result of the 4-unit read.
            for (int i = 0; i < 15; i++)
            {
                WriteFTDI("00100101" + Convert.ToString(i, 2).PadLeft(4, '0'));
                txtDump.AppendText(i + ": " + ReadFTDI(4) + "\r\n");
            }
        }
        private void Password_Leave(object sender, EventArgs e)
        {
        }

        private void Password_TextChanged(object sender, EventArgs e)
        {
        }

        private void button_Calibrate_Click(object sender, EventArgs e)
        {
            try
            {
                // buttonType 0 means idle and 1 means calibrating. Application.DoEvents in the
                // trim sweep lets a second click run this handler again while buttonType is 1;
                // that nested call sets abortCal, which the running loops see at their next check.
                switch (buttonType)
                {
                    case 0:
                        buttonType = 1; 
                        abortCal = false;
                        int pll;                    
                        // When Both is checked, pll is 0, which calibrates PLL1 and then PLL2.
                        // PLL2 is skipped if PLL1 was aborted.
                        if (bothToolStripMenuItem.Checked) pll = 0;
                        else if (pLL1ToolStripMenuItem.Checked) pll = 1;
                        else pll = 2;
                        if(pll == 0)
                        {
                            startCal(1);
                            if(!abortCal) startCal(2);
                        }
                        else startCal(pll);                 
                        break;
                    case 1:
                        abortCal = true;
                        button_Calibrate.Text = "Calibrate";
                        progressBar1.Visible = false;
                        progressBar1.Value = 0;
                        break;
                }
                // These reset steps run after a finished run and after the nested abort call
                // alike, returning the button to idle. The Read click then reloads the model and
                // boxes from the board.
                buttonType = 0;
                progressBar1.Value = 0;
                progressBar1.Visible = false;
                button_Calibrate.Text = "Calibrate";
                button_Read.PerformClick();
            }
            catch (DeviceCommException)
            {
                // A board communication failure from any depth of the calibration reaches this
                // catch; the comments box is replaced and initialize() is called.
                commentsForUser.Text = "\r\nNo Evaluation Board Found.\n";
                initialize();
            }
        }

        private void tempFunction()
        {

        }

        private void startCal(int pll)
        {
          try
          {            
            // The button reads Abort for the length of the run, because a click now sets abortCal.
            button_Calibrate.Text = "Abort";
            progressBar1.Visible = true;        
            progressBar1.Minimum = 0;
            // Each PLL takes 124 steps: band 0 tries 16 trim values and bands 1 to 27 try 4 each,
            // so 16 + 27 × 4 = 124, with one PerformStep per try.
            progressBar1.Maximum = 124;
            progressBar1.Value = 0;
            progressBar1.Step = 1;
            txtDump.AppendText("\r\nCalibrating PLL" + pll + ".\n");
            txtDump.AppendText("Please wait...\n\n");                         
            // searchForBestDacTrimVal adds to calErrors, so it is cleared before each PLL's run
            // and reported afterwards.
            calErrors = 0;
            Calibrate_VCO(pll);
            if (calErrors != 0) txtDump.AppendText("PLL" + pll + " calibration errors: " + calErrors + "\n");
            else txtDump.AppendText("PLL" + pll + " calibration complete.\n");
            }
            catch (DeviceCommException)
            {              
                // The exception is rethrown unchanged, as in the calibration helpers below, so
                // button_Calibrate_Click handles board failures in one place.
                throw;
            }
        }

        private void Calibrate_VCO(int pll)
        {
        
          try
          {
            initialization(pll);
            for (int fsel = 0; fsel < 28; fsel++)
            {
                    // Bands 0 to 13 run with KVCO band 0, which initialization sets; bands 14 to
                    // 27 run with KVCO band 1.
                    if (fsel == 14) dut.setKvco_band(pll, 1);
                    initializeVcoForCalibration(pll, fsel);
                    // Band 0 sweeps trim values 0 to 15, while every other band sweeps only 0 to
                    // 3.
                    if (fsel == 0) searchForBestDacTrimVal(fsel, 16, pll);
                    else searchForBestDacTrimVal(fsel, 4, pll);
                // An abort returns before the two lines after the loop, so the ADC power and the
                // tune reference are left as they were.
                if (abortCal)
                {
                    return;
                }
            }
            dut.setAdc_power(0x0);
            dut.setVtune_ref(pll, 0x0);
            }
          catch (DeviceCommException)
          {              
              throw;
          }
        }

        private void initialization(int pll)
        {
        
          try
          {
            dut.setPU(pll, 0x3);    //Adc and Vco Reference power up         
            dut.setVco_pu(pll, 0x1);
            // Only the crystal buffer of the PLL being calibrated is powered and set. Any pll
            // value other than 1 is treated as PLL2.
            if (pll == 1)
            {
                dut.setXtal_enable(0x1); //PLL1 crystalBuffer_PU
                dut.setXtal_cap(4); //PLL1 crystal cap
                dut.setXtal_gain(4); //PLL1 crystal gain
            }
            else
            {
                dut.setXtal2_enable(0x1); //PLL2 crystalBuffer_PU
                dut.setXtal2_cap(4); //PLL2 crystal cap
                dut.setXtal2_gain(4); //PLL2 crystal gain
            }
            dut.setRefSel(pll, 0x0);      //Reference divider used for calibration is divide by 1
            dut.setAdcSel(pll + 5);       //Select pll[] divider to be tested by adc
            dut.setAdc_result_size(0x1);  //For 1.2V ref, set to 1
            dut.setAdc_clk_select(0x0);   //ADC clk on PFD
            dut.setM(pll, 4);          //prescaler = 4
            dut.setN(pll, 0);          //N divider used for calibration is divide by 1
            dut.setS(pll, 0);          //S divider used for calibration is divide by 1
            dut.setKvco_band(pll, 0);     //Set Kvco_band = 0
            }
        
          catch (DeviceCommException)
          {              
            throw;
          }
        }

        private void initializeVcoForCalibration(int pll, int fsel)
        {
         
          try
          {
            double refFreq;
            // A pll value other than 1 takes PLL2's reference frequency.
            refFreq = (pll == 1) ? (double)registers.pll1RefFrequency : (double)registers.pll2RefFrequency;
            // The feedback divider places the VCO at the band's center; for example, a center of
            // 2500 with a reference of 25 gives 100.
            double fbdiv = registers.vcoCenters[fsel] / refFreq;
            dut.setFbdiv(pll, (decimal)fbdiv);
            dut.setFsel(pll, fsel);
            // The three resets are raised together, held through the 1 ms sleep, then released, so
            // the new divider and band start from reset.
            dut.setForceReset(pll, 0x1);
            dut.setOutput1_2Reset(pll, 0x1);
            dut.setReset_fbdiv(pll, 0x1);
            Thread.Sleep(1);
            dut.setForceReset(pll, 0x0);
            dut.setOutput1_2Reset(pll, 0x0);
            dut.setReset_fbdiv(pll, 0x0);
            }
          catch (DeviceCommException)
          {              
              throw;
          }
        }

        private void searchForBestDacTrimVal(int dacTrimNum, int endVal, int pll)
        {
         
          try
          {
            // Any reading within 3.0 of targetV can become the first candidate.
            double minDifference = 3.0; // a starting point
            double delta = 3.0;
            double adcVal = 0.0;
            int bestDacTrimVal = 3; // a starting point
            double targetV = 1.1;

            for (int i = 0; i < endVal; i++)
            {
                    // DoEvents keeps the form responsive during the sweep and is what lets an
                    // Abort click reach button_Calibrate_Click.
                    Application.DoEvents();
                    Thread.Sleep(1);
                    dut.setDacTrim(pll, dacTrimNum, i);
                    double measV = getAdcV();
                    delta = Math.Abs(targetV - measV);

                // code here is to avoid that in saturation case (delta <= minDifference)
                // then the smallest dac trim value is selected whereas the highest value
                // for dactrim is desired if we can't get into the targetV range
                // saturation means dac[i] and dac[i+1] = measured ADC value (assume saturated)
                if ((delta <= minDifference) && (measV > 0.25))
                {
                    // Because the test uses <=, a later trim at an equal distance replaces an
                    // earlier one, and readings of 0.25 or below are never kept. For example,
                    // readings 0.5, 1.0 and 1.0 give distances 0.6, 0.1 and 0.1 and pick trim 2.
                    adcVal = measV;
                    minDifference = delta;
                    bestDacTrimVal = i;
                }
                myProgress++;
                progressBar1.PerformStep();
                if (abortCal)
                {
                    // An abort returns before the best trim is written, so the band keeps the last
                    // trim value tried.
                    return;
                }
            }

            // The kept reading must lie between 0.9 and 1.3, or the band counts as an error. If no
            // reading was above 0.25, adcVal is still 0, an error is counted, and trim 3 is
            // written.
            if (adcVal < .9 || adcVal > 1.3) calErrors++;
            dut.setDacTrim(pll, dacTrimNum, bestDacTrimVal);

            }
          catch (DeviceCommException)
          {              
              throw;
          }
        }

        private void showProgress(int val, int pll)
        {
            // When called from another thread, the method re-invokes itself on the UI thread with
            // the same arguments, and that second call does the work.
            if (progressBar1.InvokeRequired)
            {
                showProgressCallBack callback = showProgress;
                this.Invoke(callback, new object[] { val, pll });
            }
            else
            {
                // A val equal to Maximum ends a PLL's run: the bar restarts, and after PLL1 the
                // messages announce PLL2.
                if (val == progressBar1.Maximum)
                {
                    progressBar1.Value = 0;
                    if (pll == 1)
                    {
                        txtDump.AppendText("PLL1 calibration complete.\n");
                        txtDump.AppendText("Calibrating PLL2.\n");
                        txtDump.AppendText("Please wait...\n");
                    }
                    else txtDump.AppendText("Calibration complete.\n");
                }
                else progressBar1.Value = val;
            }
        }

        private double getAdcV()
        {
                             
          try
          {
            // The ADC is powered and a conversion is started. getAdc_done returns binary text, and
            // the loop spins, with no timeout and no DoEvents, until that text parses as 1.
            dut.setAdc_power(0x1);
            dut.setAdc_convert(0x1);
            do
            {
            }
            while (Convert.ToInt32(dut.getAdc_done(), 2) != 1);
            int binaryResult = Convert.ToInt32(dut.getAdcValue(), 2);
            // The raw count is divided by 2675.5; for example, 2943 gives about 1.1, which is the
            // calibration target voltage.
            double adcValue = binaryResult / 2675.5;
            // Convert is cleared before returning, so the next call sets it again from 0.
            dut.setAdc_convert(0x0);
            return (adcValue);
            }
          catch (DeviceCommException)
          {
              throw;
          }
        }


        private void Diagnostics()
        {
            long reg15 = 0;
            double[] adcVals = new double[8];
            // Each of the eight zones below follows the same steps: select the zone in register
            // 0x0c, write 0x03 as zero and then with one bit set, and poll 0x0f. adcVals keeps the
            // readings in zone order.
            WriteSPI(0x0c, "00100000000000000000000000000000"); // writes zone pll 1 to gpio
            WriteSPI(0x03, "00000000000000000000000000000000");//power saving for zone
            WriteSPI(0x03, "00000000000000001000000000000000");//enables power saving for zone
            // Polling has no timeout. Each pass reads 0x0f once, and the value kept comes from the
            // same read as the done bit.
            do
            {
                // The low 12 bits of 0x0f are the reading, from 0 to 4095, and bit 16 is the flag
                // the loop waits on.
                adcVals[0] = Convert.ToDouble((reg15 = StringToReg(ReadSPI(0x0f))) & 0x0FFF);
            }
            while ((reg15 & 0x10000) != 0x10000);
            WriteSPI(0x0c, "00100100000000000000000000000000");//changes zone to pll 2
            WriteSPI(0x03, "00000000000000000000000000000000");
            WriteSPI(0x03, "00000000000000001000000000000000");
            do
            {
                adcVals[1] = Convert.ToDouble((reg15 = StringToReg(ReadSPI(0x0f))) & 0x0FFF);
            }
            while ((reg15 & 0x10000) != 0x10000);
            WriteSPI(0x0c, "00100000000000000000000000000000");//changes zone to BIAS
            WriteSPI(0x03, "00000000000000000000000000000000");
            WriteSPI(0x03, "00000000000000001000000000000000");
            do
            {
                adcVals[2] = Convert.ToDouble((reg15 = StringToReg(ReadSPI(0x0f))) & 0x0FFF);
            }
            while ((reg15 & 0x10000) != 0x10000);
            WriteSPI(0x0c, "00101000000000000000000000000000");//changes zone to PLL1_R
            WriteSPI(0x03, "00000000000000000000000000000000");
            WriteSPI(0x03, "00000000000000001000000000000000");
            do
            {
                adcVals[3] = Convert.ToDouble((reg15 = StringToReg(ReadSPI(0x0f))) & 0x0FFF);
            }
            while ((reg15 & 0x10000) != 0x10000);
            WriteSPI(0x0c, "00101100000000000000000000000000");//changes zone to PLL2_R
            WriteSPI(0x03, "00000000000000000000000000000000");
            WriteSPI(0x03, "00000000000000001000000000000000");
            do
            {
                adcVals[4] = Convert.ToDouble((reg15 = StringToReg(ReadSPI(0x0f))) & 0x0FFF);
            }
            while ((reg15 & 0x10000) != 0x10000);
            WriteSPI(0x0c, "00110000000000000000000000000000");//changes zone to OSCIN
            WriteSPI(0x03, "00000000000000000000000000000000");
            WriteSPI(0x03, "00000000000000001000000000000000");
            do
            {
                adcVals[5] = Convert.ToDouble((reg15 = StringToReg(ReadSPI(0x0f))) & 0x0FFF);
            }
            while ((reg15 & 0x10000) != 0x10000);
            WriteSPI(0x0c, "01111000000000000000000000000000");//changes zone to OSCOUT
            WriteSPI(0x03, "00000000000000000000000000000000");
            WriteSPI(0x03, "00000000000000001000000000000000");
            do
            {
                adcVals[6] = Convert.ToDouble((reg15 = StringToReg(ReadSPI(0x0f))) & 0x0FFF);
            }
            while ((reg15 & 0x10000) != 0x10000);
            WriteSPI(0x0c, "00111100000000000000000000000000");//changes zone to GPIO
            WriteSPI(0x0e, "01000000000000000000000000000000");//sets GPIO to alwaysHigh
            WriteSPI(0x03, "00000000000000000000000000000000");
            WriteSPI(0x03, "00000000000000001000000000000000");
            do
            {
                adcVals[7] = Convert.ToDouble((reg15 = StringToReg(ReadSPI(0x0f))) & 0x0FFF);
            }
            while ((reg15 & 0x10000) != 0x10000);
            // Each count is divided by 698 for display; for example, 698 shows 1 and 4095 shows
            // about 5.87.
            label_ADC0.Text = Convert.ToString(adcVals[0] / 698);
            label_ADC1.Text = Convert.ToString(adcVals[1] / 698);
            label_ADC2.Text = Convert.ToString(adcVals[2] / 698);
            label_ADC3.Text = Convert.ToString(adcVals[3] / 698);
            label_ADC4.Text = Convert.ToString(adcVals[4] / 698);
            label_ADC5.Text = Convert.ToString(adcVals[5] / 698);
            label_ADC6.Text = Convert.ToString(adcVals[6] / 698);
            label_ADC7.Text = Convert.ToString(adcVals[7] / 698);
        }

        private string RegtoString(int reg)
        {
            // Builds the register as binary text, byte 0 first and 8 digits per byte; for example,
            // bytes 0x01 and 0xA0 give "0000000110100000".
            string outStr = "";
            for (int i = 0; i < registers.getRegSize(reg); i++)
            {
                outStr += Convert.ToString(registers.getByte(reg, i), 2).PadLeft(8, '0');
            }
            return outStr;
        }

        private long StringToReg(String value)
        {
            // Parses base-2 text. Any character other than 0 and 1, or more than 64 digits, makes
            // the conversion throw.
            return Convert.ToInt64(value, 2);
        }

        private void ComputeFracValue(double fracval, int PLL)
        {
            // PLL 1 writes register 6 and PLL 2 writes register 8.
            int reg = 6 + 2 * (PLL - 1);
            // Byte 0 takes the integer part. The fraction is then split into 8, 8, 8 and 4 bits,
            // and each stored byte is subtracted before the next is taken, giving 28 fraction bits
            // in all.
            registers.setByte(reg, 0, (byte)(fracval));
            fracval = fracval - (int)fracval;

            registers.setByte(reg, 1, (byte)((int)(fracval * 256) & 0xff));
            double check1 = registers.getByte(reg, 1) / 256.0;
            fracval = fracval - check1;

            registers.setByte(reg, 2, (byte)((int)(fracval * 65536) & 0xff));
            double check2 = registers.getByte(reg, 2) / 65536.0;
            fracval = fracval - check2;

            registers.setByte(reg, 3, (byte)((int)(fracval * 16777216) & 0xff));
            double check3 = registers.getByte(reg, 3) / 16777216.0;
            fracval = fracval - check3;
            // Byte 4 carries the last 4 bits in its upper half and 14 (0xE) in its lower half. For
            // example, 100.5 gives bytes 100, 128, 0, 0 and 0x0E.
            registers.setByte(reg, 4, (byte)(((((int)(fracval * 268435456)) & 0xf) << 4) + 14));
            // The register goes to the board as soon as it is set in the model, as the binary text
            // from RegtoString.
            WriteSPI(reg, RegtoString(reg));
        }
        private void button_Diagnostics_Click(object sender, EventArgs e)
        {
            Diagnostics();
        }

        private void labels_click(object sender, EventArgs e)
        {
        }

        private void buttonClick_FuseReset(object sender, EventArgs e)
        {
            try
            {
                FuseReset();
            }
            catch (Exception err)
            {
                reportException("buttonClick_FuseReset()", "", err);
            }
        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        private void label_Cp1_Click(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void label38_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem_exit_clicked(object sender, EventArgs e)
        {
            try
            {
                // Environment.Exit ends the process at once with code 0, without the form's normal
                // close; exceptions from the prompt are ignored.
                if (MessageBox.Show("Really Exit?", "Confirm Exit",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    /* Kill the application */
                    System.Environment.Exit(0);
                }
            }
            catch { }
        }

        private void button_Validate_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                // The wizard button mirrors Validate, so every path that disables Validate also
                // disables the wizard.
                button_ShowWizard.Enabled = button_Validate.Enabled;
            }
            catch (Exception err)
            {
                reportException("button_Validate_EnabledChanged", "", err);
            }
        }

        private void button_ShowWizard_clicked(object sender, EventArgs e)
        {
            try
            {
                // With autoshow set, every divider setting found is listed in the comments box as
                // well as applied.
                bool autoshow = true;
                FindFrequencies(autoshow);
            }
            catch (Exception err)
            {
                reportException("button_ShowWizard_clicked", "", err);
            }
        }

        private void debugWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The debug window is modal, receives this form, and is disposed once it closes.
            Debug debugWindow = new Debug(this);
            debugWindow.ShowDialog();
            debugWindow.Dispose();
        }

        private void button_FuseBlow_Click(object sender, EventArgs e)
        {
            try
            {
                FuseBlow();
            }
            catch (Exception err)
            {
                // A failure is logged in the dump box as well as reported.
                txtDump.AppendText("Error: Fuse Blow()\n");
                reportException("buttonClick_FuseBlow()", "", err);
            }
        }

        private void pLL1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clicking an entry that is already checked changes nothing, so a click can move the
            // check to another calibration target but never clear it.
            if (!pLL1ToolStripMenuItem.Checked)
            {
                pLL1ToolStripMenuItem.Checked = true;
                pLL2ToolStripMenuItem.Checked = false;
                bothToolStripMenuItem.Checked = false;
            }
        }

        private void pLL2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pLL2ToolStripMenuItem.Checked)
            {
                pLL1ToolStripMenuItem.Checked = false;
                pLL2ToolStripMenuItem.Checked = true;
                bothToolStripMenuItem.Checked = false;
            }
        }

        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bothToolStripMenuItem.Checked)
            {
                pLL1ToolStripMenuItem.Checked = false;
                pLL2ToolStripMenuItem.Checked = false;
                bothToolStripMenuItem.Checked = true;
            }
        }

        private void saveAllRegistersToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            SaveSettings(1);
        }

        private void button_Read_Click(object sender, EventArgs e)
        {
            // Without a board nothing is read, and the boxes keep their values.
            if (noEVB)
            {
                // No Eval board is present.
                return;
            }
            try
            {
                ReadAll();
                RegistersToText();
                UpdateRegisterLabels();
            }
            catch (Exception err)
            {
                reportException("button_Read_Click()", "", err);
            }
        }

        private void button_Write_Click(object sender, EventArgs e)
        {
            if (noEVB)
            {
                // No Eval board is present.
                return;
            }
            try
            {
                // The boxes are copied into the model first, so WriteAll sends what the form
                // shows.
                TextToRegisters();
                WriteAll();
                UpdateRegisterLabels();
            }
            catch (Exception err)
            {
                reportException("button_Write_Click()", "", err);
            }
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            txtDump.Clear();
        }

        private void button_Validate_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate applies the first setting found without listing the others.
                FindFrequencies(false);
            }
            catch (Exception err)
            {
                reportException("button_Validate_Click()", "", err);
            }
        }

        /// <summary>
        /// The body the field handlers share: toRegisters puts the field into the register model,
        /// then the register labels and, where the field changes a frequency, the frequency fields
        /// follow.
        /// </summary>
        private void fieldChanged(string handlerName, Action toRegisters, bool frequencies)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                toRegisters();
                UpdateRegisterLabels();
                if (frequencies) updateFrequencyFields();
            }
            catch (Exception err)
            {
                reportException(handlerName, "", err);
            }
        }

        private void comboBox_OutMode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            outModeChanged(1, textBox_Out1, comboBox_OutMode1);
        }

        private void comboBox_OutMode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            outModeChanged(2, textBox_Out2, comboBox_OutMode2);
        }

        private void comboBox_OutMode3_SelectedIndexChanged(object sender, EventArgs e)
        {
            outModeChanged(3, textBox_Out3, comboBox_OutMode3);
        }

        private void comboBox_OutMode4_SelectedIndexChanged(object sender, EventArgs e)
        {
            outModeChanged(4, textBox_Out4, comboBox_OutMode4);
        }

        /// <summary>
        /// The output's frequency is validated again, since its limit depends on the mode.
        /// </summary>
        private void outModeChanged(int output, TextBox textBox, ComboBox comboBox)
        {
            fieldChanged("comboBox_OutMode" + output + "_SelectedIndexChanged()", delegate
            {
                // The mode is stored first, then the current output text is checked against the
                // new mode's limit; for example, 300 fails once CMOS is chosen.
                t2r_outMode(output);
                validateOutField(output, textBox, comboBox);
            }, true);
        }

        private void comboBox_OutModeRef_SelectedIndexChanged(object sender, EventArgs e)
        {
            fieldChanged("comboBox_OutModeRef_SelectedIndexChanged()", t2r_refOutMode, true);
        }

        private void textBox_Div1_TextChanged(object sender, EventArgs e)
        {
            // A divider edit changes the output frequency, so the frequency boxes are refreshed.
            // FindFrequencies writes these boxes, which runs this handler.
            fieldChanged("textBox_Div1_TextChanged()", () => t2r_outDiv(1), true);
        }

        private void textBox_Div2_TextChanged(object sender, EventArgs e)
        {
            fieldChanged("textBox_Div2_TextChanged()", () => t2r_outDiv(2), true);
        }

        private void textBox_Div3_TextChanged(object sender, EventArgs e)
        {
            fieldChanged("textBox_Div3_TextChanged()", () => t2r_outDiv(3), true);
        }

        private void textBox_Div4_TextChanged(object sender, EventArgs e)
        {
            fieldChanged("textBox_Div4_TextChanged()", () => t2r_outDiv(4), true);
        }

        private void textBox_FB1_TextChanged(object sender, EventArgs e)
        {
            // The feedback divider text goes into the model through t2r_fbdiv, and the frequency
            // boxes follow.
            fieldChanged("textBox_FB1_TextChanged()", () => t2r_fbdiv(1), true);
        }

        private void textBox_FB2_TextChanged(object sender, EventArgs e)
        {
            fieldChanged("textBox_FB2_TextChanged()", () => t2r_fbdiv(2), true);
        }

        private void textBox_Range1_TextChanged(object sender, EventArgs e)
        {
            rangeChanged(1);
        }

        private void textBox_Range2_TextChanged(object sender, EventArgs e)
        {
            rangeChanged(2);
        }

        /// <summary>
        /// t2r_range also sets the KVCO band, so its check box is refreshed too.
        /// </summary>
        private void rangeChanged(int pll)
        {
            fieldChanged("textBox_Range" + pll + "_TextChanged()", delegate
            {
                t2r_range(pll);
                r2t_kvcoBand(pll);
            }, false);
        }

        private void textBox_VCOFreq1_TextChanged(object sender, EventArgs e)
        {
            autoselectBand(1);
        }

        private void textBox_VCOFreq2_TextChanged(object sender, EventArgs e)
        {
            autoselectBand(2);
        }

        private void checkBox_Auto1_CheckedChanged(object sender, EventArgs e)
        {
            autoselectBand(1);
        }

        private void checkBox_Auto2_CheckedChanged(object sender, EventArgs e)
        {
            autoselectBand(2);
        }

        /// <summary>
        /// While "Autoselect Band" is checked, the VCO band follows the VCO frequency.
        /// </summary>
        private void autoselectBand(int pll)
        {
            if (!eventsEnabled)
            {
                return;
            }
            try
            {
                // The band is set by writing the Range box, which runs rangeChanged to store it.
                // The model's VCO frequency, not the VCO box text, selects the band.
                if (pll == 1 && checkBox_Auto1.Checked)
                {
                    textBox_Range1.Text = Convert.ToString(registers.findBestFsel(registers.vco1));
                }
                else if (pll == 2 && checkBox_Auto2.Checked)
                {
                    textBox_Range2.Text = Convert.ToString(registers.findBestFsel(registers.vco2));
                }
            }
            catch (Exception err)
            {
                reportException("autoselectBand()", "", err);
            }
        }

        private void numericUpDown_RefDiv_ValueChanged(object sender, EventArgs e)
        {
            fieldChanged("numericUpDown_RefDiv_ValueChanged()", t2r_refDiv, true);
        }

        private void textBox_ExtRef_TextChanged(object sender, EventArgs e)
        {
            fieldChanged("textBox_ExtRef_TextChanged()", t2r_refin, true);
        }

        private void checkBox_DiffInput_CheckedChanged(object sender, EventArgs e)
        {
            fieldChanged("checkBox_DiffInput_CheckedChanged()", t2r_diffRefSel, false);
        }

        private void textBox_ChipID_TextChanged(object sender, EventArgs e)
        {
            fieldChanged("textBox_ChipID_TextChanged()", t2r_chipId, false);
        }

        private void textBox_CMOSTrim_TextChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws on blank or non-integer text; fieldChanged reports the error,
            // and the setter is never called.
            fieldChanged("textBox_CMOSTrim_TextChanged()", () => registers.setCmosEdgeTrim(Convert.ToInt32(textBox_CMOSTrim.Text)), false);
        }

        private void textBox_CapTrim_TextChanged(object sender, EventArgs e)
        {
            fieldChanged("textBox_CapTrim_TextChanged()", () => registers.setXtal1Cap(Convert.ToInt32(textBox_Xtal1CapTrim.Text)), false);
        }

        private void textBox_CrystalGain_TextChanged(object sender, EventArgs e)
        {
            fieldChanged("textBox_CrystalGain_TextChanged()", () => registers.setXtal1Gain(Convert.ToInt32(textBox_Xtal1Gain.Text)), false);
        }

        private void label_refIn_textChanged(object sender, EventArgs e)
        {

        }

        private void frequencyTableToolStripMenuItem_Checked(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the frequencies the register model gives, rounded to 6 decimals. The output boxes
        /// are written with disableValidateOut set, so their handlers leave them unvalidated.
        /// </summary>
        private void updateFrequencyFields()
        {
            // The format keeps up to six decimals and drops trailing zeros; for example, 122.88 is
            // shown rather than 122.880000.
            string fmt = "0.######";
            // The flag is set before any box is written and cleared after the catch, so it is
            // reset even when one of the lines throws.
            disableValidateOut = true;
            try
            {
                textBox_VCO1.Text = registers.vco1.ToString(fmt);
                textBox_VCO2.Text = registers.vco2.ToString(fmt);
                textBox_Out1.Text = registers.out1.ToString(fmt);
                textBox_Out2.Text = registers.out2.ToString(fmt);
                textBox_Out3.Text = registers.out3.ToString(fmt);
                textBox_Out4.Text = registers.out4.ToString(fmt);
                textBox_RefOut.Text = registers.outRef.ToString(fmt);
                // A reference divider of 0 makes this decimal division throw; the error is
                // reported and the label keeps its old text.
                label_RefIn.Text = (registers.refin / registers.getRefDiv()).ToString(fmt);
            }
            catch (Exception ex)
            {
                reportException("updateFrequencyFields()", "", ex);
            }
            disableValidateOut = false;
        }

        /// <summary>
        /// For each PLL, finds every output divider pair and feedback divider that give its enabled
        /// outputs exactly, and applies the first one (the smallest divider of the first output)
        /// through the divider fields. With autoshow every setting found is listed in the comments
        /// box. Outputs in mode Disabled (index 4) are left out.
        /// </summary>
        private void FindFrequencies(bool autoshow)
        {
            ComboBox[] modes = { comboBox_OutMode1, comboBox_OutMode2, comboBox_OutMode3, comboBox_OutMode4 };
            TextBox[] outs = { textBox_Out1, textBox_Out2, textBox_Out3, textBox_Out4 };
            TextBox[] divs = { textBox_Div1, textBox_Div2, textBox_Div3, textBox_Div4 };

            // Output dividers t2r_outDiv takes: 4, 4.5 and the integers 5 to 259, smallest first.
            List<decimal?> dividers = new List<decimal?> { 4, 4.5M };
            // Together with 4 and 4.5 this gives 257 dividers, so a PLL with both outputs on tries
            // up to 257 × 257 pairs.
            for (int d = 5; d <= 259; d++)
                dividers.Add(d);
            // null stands for an output that is disabled, which takes no divider.
            List<decimal?> noDivider = new List<decimal?> { null };

            // All desired frequencies are read first, since the divider fields written below
            // rewrite the output boxes.
            decimal?[] wanted = new decimal?[4];
            // Mode index 4 is Disabled, and its wanted entry stays null. A box whose text is not a
            // number throws, and the button handlers report it.
            for (int i = 0; i < 4; i++)
            {
                if (modes[i].SelectedIndex != 4)
                    wanted[i] = Convert.ToDecimal(outs[i].Text);
            }

            for (int pll = 1; pll <= 2; pll++)
            {
                // PLL1 is paired with outputs 1 and 2 (indices 0 and 1), and PLL2 with outputs 3
                // and 4 (indices 2 and 3).
                int a = 2 * pll - 2, b = 2 * pll - 1;
                // A PLL whose two outputs are both disabled is left unchanged.
                if (wanted[a] == null && wanted[b] == null) continue;
                decimal reference = (pll == 1) ? registers.pll1RefFrequency : registers.pll2RefFrequency;

                List<string> lines = new List<string>();
                // The first setting found: divider a, divider b, FB divider.
                decimal?[] first = null;
                // A disabled output loops once over null, so the other output alone sets the VCO.
                foreach (decimal? divA in (wanted[a] == null ? noDivider : dividers))
                {
                    foreach (decimal? divB in (wanted[b] == null ? noDivider : dividers))
                    {
                        // The VCO comes from output a when it is on, otherwise from output b; for
                        // example, 100 with divider 25 gives 2500.
                        decimal vco = (wanted[a] != null) ? wanted[a].Value * divA.Value : wanted[b].Value * divB.Value;
                        // Decimal arithmetic is exact here, so output b must give exactly the same
                        // VCO: 100 × 25 and 50 × 50 both give 2500 and match, while 50 × 49 does
                        // not.
                        if (wanted[b] != null && wanted[b].Value * divB.Value != vco) continue;
                        if (vco < registers.vcoMin || vco > registers.vcoMax) continue;
                        decimal fbdiv = vco / reference;
                        // The feedback divider must be at least 23 and below 279; for example, a
                        // VCO of 2500 with a reference of 25 gives 100, which passes.
                        if (fbdiv < 23 || fbdiv >= 279) continue;

                        string line = "PLL" + pll + ":";
                        if (divA != null) line += " Divider " + (a + 1) + " = " + divA;
                        if (divB != null) line += " Divider " + (b + 1) + " = " + divB;
                        lines.Add(line + " FB Divider = " + fbdiv.ToString("N11") + " VCO = " + vco + " MHz\r\n");
                        // The loops run from the smallest divider up, so first holds the smallest
                        // valid divider for output a (or for b when a is off) together with b's
                        // smallest match for it.
                        if (first == null) first = new decimal?[] { divA, divB, fbdiv };
                    }
                }

                // Nothing is applied for this PLL, but the other PLL is still searched.
                if (first == null)
                {
                    commentsForUser.AppendText("PLL" + pll + ": no setting gives the desired output frequencies.\r\n");
                    continue;
                }
                if (autoshow)
                {
                    foreach (string line in lines)
                        commentsForUser.AppendText(line);
                }
                // Writing the divider and FB boxes raises their TextChanged events, and the
                // handlers above store the values through t2r_outDiv and t2r_fbdiv.
                if (first[0] != null) divs[a].Text = first[0].ToString();
                if (first[1] != null) divs[b].Text = first[1].ToString();
                // N11 gives eleven decimals. Because fbdiv is below 279, no group separator
                // appears; for example, 100 becomes 100.00000000000.
                if (pll == 1)
                    textBox_FB1.Text = first[2].Value.ToString("N11");
                else
                    textBox_FB2.Text = first[2].Value.ToString("N11");
            }
        }
    }
}
