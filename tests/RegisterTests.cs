/*
 * Checks that the form and the board stay in step. Each test starts the form with Board.Start,
 * then changes either the board (through form.dut setters or WriteSPI) or the form's controls. It
 * then reads the result back both ways: from the text the form shows, and from form.dut getters or
 * form.Reg. Covered are Read, Write, the output-enable boxes, the polling thread, saving and
 * loading files through dialogs answered by Board.Answer, and the sync button.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BradeDor.Tests
{
    public class RegisterTests
    {
        [Fact]
        public void ReadShowsWhatTheBoardHolds()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // M1 is set on the board only, so the form still shows an older value, as the
                // check below confirms.
                form.dut.setM(1, 5);
                // Three replies nobody read (144 bytes) wait in the receive queue.
                for (int i = 0; i < 3; i++)
                    form.WriteFTDI("000100010110");
                // Range2 is expected to show this Fsel value after Read, despite the stale replies
                // queued before it.
                form.dut.setFsel(2, 17);
                Assert.NotEqual("5", form.Shows("textBox_Mash1"));

                form.Get<Button>("button_Read").PerformClick();

                // With M1 = 5, binary 101, the three top bits of register 7 read 101 in the label.
                Assert.Equal("5", form.Shows("textBox_Mash1"));
                Assert.Equal("17", form.Shows("textBox_Range2"));
                // Register 7 bits 29-31 hold M1.
                Assert.StartsWith("101", form.Shows("label_07_01"));

                // Unplugged: the getter passes the USB failure on.
                form.Get<FTD2XX_NET.FTDI>("myFtdiDevice").Close();
                Assert.Throws<DeviceCommException>(() => form.dut.getM(1));
            }
        }

        [Fact]
        public void ConfigureWritesTheFieldsToTheBoard()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // Register 5 is zeroed so the check below proves the typed divider has not reached
                // the board before Write is pressed.
                form.WriteSPI(5, new string('0', 32));
                form.Get<CheckBox>("checkBox_Advanced").Checked = true;
                form.Set("textBox_Div1", "30");
                form.Set("textBox_FB2", "72.5");
                Assert.Equal(0, form.Reg(5));

                form.Get<Button>("button_Write").PerformClick();

                // Div1 lands in the low byte of register 5, and the fractional FB2 value reads
                // back unchanged as 72.5.
                Assert.Equal(30, form.Reg(5) & 0xFF);
                Assert.Equal(72.5M, form.dut.getFbdiv(2));
                Assert.Contains("Write All Successful.", form.Shows("txtDump"));
            }
        }

        [Fact]
        public void OutputEnablesFollowTheirBoxes()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                form.Get<CheckBox>("OE3").Checked = true;
                form.Get<CheckBox>("OE3_override").Checked = true;
                form.Get<CheckBox>("OERef").Checked = true;
                Assert.Equal("1", form.dut.getOE(3));
                Assert.Equal("1", form.dut.getOEOverride(3));
                Assert.Equal("1", form.dut.getOERef());

                // Clearing OE3 leaves its override bit at 1, so each box drives only its own bit.
                form.Get<CheckBox>("OE3").Checked = false;
                form.Get<CheckBox>("OERef").Checked = false;
                Assert.Equal("0", form.dut.getOE(3));
                Assert.Equal("1", form.dut.getOEOverride(3));
                Assert.Equal("0", form.dut.getOERef());
            }
        }

        [Fact]
        public void PollingFollowsTheBoardUntilStopped()
        {
            using (Zephyr_Advanced form = Board.Start(polling: true))
            {
                // These writes go to the board only, so the form can pick them up only through the
                // polling thread. WaitFor returns false if the condition never holds.
                form.dut.setVco_pu(1, 0);
                form.dut.setVco_pu(2, 1);
                form.dut.setOE(2, 0);
                Assert.True(Board.WaitFor(() => !form.Get<RadioButton>("radioButtonPLL1").Checked && !form.Get<CheckBox>("OE2").Checked));
                Assert.True(Board.WaitFor(() => form.Get<RadioButton>("radioButtonPLL2").Checked));

                form.dut.setVco_pu(1, 1);
                form.dut.setVco_pu(2, 0);
                form.dut.setOE(2, 1);
                Assert.True(Board.WaitFor(() => form.Get<RadioButton>("radioButtonPLL1").Checked && form.Get<CheckBox>("OE2").Checked));
                Assert.True(Board.WaitFor(() => !form.Get<RadioButton>("radioButtonPLL2").Checked));
                // The label shows register 6's low byte as 8 binary digits, most significant
                // first. Index 5 is bit 2, which is expected to be 1 after OE2 was set.
                Assert.True(Board.WaitFor(() => form.Shows("label_06_04") == Convert.ToString(form.Reg(6) & 0xFF, 2).PadLeft(8, '0')));
                Assert.Equal('1', form.Shows("label_06_04")[5]);

                // The menu item toggles polling. Once the thread has ended, the OE2 change made
                // below stays off screen until polling is turned on again.
                form.Menu("enablePollingToolStripMenuItem");
                Assert.False(form.Get<ToolStripMenuItem>("enablePollingToolStripMenuItem").Checked);
                Assert.True(Board.WaitFor(() => !form.Get<Thread>("pollingThread").IsAlive));
                form.dut.setOE(2, 0);

                // Turning polling back on starts a live thread, which then catches the OE2 change
                // made while it was stopped.
                form.Menu("enablePollingToolStripMenuItem");
                Assert.True(form.Get<Thread>("pollingThread").IsAlive);
                Assert.True(Board.WaitFor(() => !form.Get<CheckBox>("OE2").Checked));
            }
        }

        /// <summary>
        /// The file dialog's name box is found by its preset text, starting with "lansatix" or
        /// empty. First throws if no such box exists. The path is typed in and the named button is
        /// pressed.
        /// </summary>
        static void ChooseFile(Form box, string path, string button)
        {
            ComboBox name = Board.All(box).OfType<ComboBox>().First(c => c.Text.StartsWith("lansatix") || c.Text == "");
            name.Text = path;
            Board.Press(box, button);
        }

        [Fact]
        public void SavedFileLoadsBackIntoFieldsAndBoard()
        {
            // A unique temp path keeps runs apart, and the finally block removes the file even
            // when an assertion fails.
            string path = Path.Combine(Path.GetTempPath(), "zephyr_" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                using (Zephyr_Advanced form = Board.Start())
                {
                    form.Get<CheckBox>("checkBox_Advanced").Checked = true;
                    form.Set("textBox_Div1", "30");
                    Board.Answer(() => form.Menu("saveAllRegistersToolStripMenuItem"), box => ChooseFile(box, path, "Save"));
                    Assert.StartsWith("AD9578 Configuration File", File.ReadAllText(path));

                    // Div1 is changed and written so that loading the saved file must restore both
                    // the field and register 5 to 30.
                    form.Set("textBox_Div1", "40");
                    form.Get<Button>("button_Write").PerformClick();
                    Assert.Equal(40, form.Reg(5) & 0xFF);

                    Board.Answer(() => form.Menu("loadAllRegistersToolStripMenuItem"), box => ChooseFile(box, path, "Open"));

                    Assert.Contains("Successfully loaded config file.", form.Shows("txtDump"));
                    Assert.Equal("30", form.Shows("textBox_Div1"));
                    Assert.Equal(30, form.Reg(5) & 0xFF);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CancelOnSaveWritesNoFile()
        {
            // The preset file is deleted first, so its absence afterwards shows that Cancel wrote
            // nothing.
            string preset = Path.GetFullPath("lansatix_config");
            File.Delete(preset);
            using (Zephyr_Advanced form = Board.Start())
            {
                Board.Answer(() => form.Menu("saveAllRegistersToolStripMenuItem"), box => Board.Press(box, "Cancel"));

                Assert.False(File.Exists(preset));
            }
        }

        [Fact]
        public void SaveAfterSelectHardwareReportsOnce()
        {
            string path = Path.Combine(Path.GetTempPath(), "zephyr_" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                using (Zephyr_Advanced form = Board.Start())
                {
                    form.Menu("selectHardwareToolStripMenuItem");

                    Board.Answer(() => form.Menu("saveAllRegistersToolStripMenuItem"), box => ChooseFile(box, path, "Save"));

                    Assert.True(File.Exists(path));
                    // Exactly one "Save Successful" must appear after Select Hardware, not one per
                    // path through the save code.
                    Assert.Single(Regex.Matches(form.Shows("txtDump"), "Save Successful"));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FileWithAnotherFirstLineIsRefused()
        {
            string path = Path.Combine(Path.GetTempPath(), "zephyr_" + Guid.NewGuid().ToString("N") + ".txt");
            // Only the first line differs from a saved configuration, so the refusal comes from
            // that header check.
            File.WriteAllText(path, "Some other file\n\n49.152\n50\n49.152\n");
            try
            {
                using (Zephyr_Advanced form = Board.Start())
                {
                    // A third handler closes the refusal box. Its text comes back at index 1,
                    // after the file dialog's.
                    string[] shown = Board.Answer(() => form.Menu("loadAllRegistersToolStripMenuItem"),
                        box => ChooseFile(box, path, "Open"), refusal => refusal.Close());
                    Assert.Contains("This is not an AD9578 Configuration File", shown[1]);
                    Assert.DoesNotContain("Successfully loaded", form.Shows("txtDump"));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SyncPulsesForceResetAndLeavesItClear()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // Both force-reset bits are set first, so reading 0 afterwards shows that the sync
                // button cleared them.
                form.dut.setForceReset(1, 1);
                form.dut.setForceReset(2, 1);

                form.Get<Button>("button_sync").PerformClick();

                Assert.Equal("0", form.dut.getForceReset(1));
                Assert.Equal("0", form.dut.getForceReset(2));
            }
        }
    }
}
