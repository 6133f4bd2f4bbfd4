/*
 * Checks start-up with a board present, where the title, an initial read, the Xtal field and
 * polling are in place, and without one, where the form falls back to disabled outputs and no
 * polling.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace BradeDor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithBoardReadingItAndPolling()
        {
            using (Zephyr_Advanced form = Board.Start(polling: true))
            {
                Assert.Equal(Zephyr_Advanced.AssemblyTitle + " v" + Zephyr_Advanced.AssemblyVersion, form.Text);
                // The title is built from the assembly title and version, and is also pinned to
                // its exact text.
                Assert.Equal("Zephyr Advanced v1.0.0.0", form.Text);
                Assert.Contains("Read All Successful.", form.Shows("txtDump"));
                Assert.Equal("49.152", form.Shows("textBox_Xtal1"));
                Assert.True(form.Get<ToolStripMenuItem>("enablePollingToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void StartsWithoutBoard()
        {
            // A value of "0" makes Start find no board. The finally block resets it to null so
            // later tests start with the default.
            Environment.SetEnvironmentVariable("FTDI_STANDIN_BOARDS", "0");
            try
            {
                // The form is assigned inside the action passed to Answer, which also closes the
                // "No Evaluation Kit" box raised during start-up. The using block then disposes
                // that form.
                Zephyr_Advanced form = null;
                string[] message = Board.Answer(() => form = Board.Start(polling: true), box => box.Close());
                using (form)
                {
                    Assert.Contains("No Evaluation Kit detected", message[0]);
                    Assert.Contains("No Evaluation Board Found.", form.Shows("txtDump"));
                    Assert.Equal("Disabled", form.Shows("comboBox_OutMode1"));
                    Assert.Equal("Disabled", form.Shows("comboBox_OutMode4"));
                    Assert.False(form.Get<ToolStripMenuItem>("enablePollingToolStripMenuItem").Checked);

                    // Configure does nothing without a board.
                    form.Get<Button>("button_Write").PerformClick();
                    // Without a board, pressing Write adds no "Write All" message to the dump.
                    Assert.DoesNotContain("Write All", form.Shows("txtDump"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("FTDI_STANDIN_BOARDS", null);
            }
        }
    }
}
