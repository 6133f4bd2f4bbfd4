/*
 * Exercises the secondary dialogs through the main form's menus: board selection with two boards,
 * the Debug window's switches, Crystal Settings and About. Board.Answer handles each modal box as
 * it opens and returns the box's text. The test then checks what the form and its DutComm report.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BradeDor.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Picks entry board in the dialog's only list box and confirms with OK.
        /// </summary>
        static void Choose(Form box, int board)
        {
            Board.All(box).OfType<ListBox>().Single().SelectedIndex = board;
            Board.Press(box, "OK");
        }

        [Fact]
        public void SelectHardwareOpensTheChosenBoard()
        {
            // With two boards the start opens a selection box, which is why Start runs inside
            // Answer.
            Environment.SetEnvironmentVariable("FTDI_STANDIN_BOARDS", "2");
            try
            {
                Zephyr_Advanced form = null;
                string listed = null;
                Board.Answer(() => form = Board.Start(), box =>
                {
                    listed = string.Join("\n", Board.All(box).OfType<ListBox>().Single().Items.Cast<object>());
                    // Index 1 is the second board, serial 5000000002, whose 50 MHz crystal the
                    // Xtal1 field must then show.
                    Choose(box, 1);
                });
                using (form)
                {
                    Assert.Contains("4915200001", listed);
                    Assert.Contains("5000000002", listed);
                    Assert.Equal("50", form.Shows("textBox_Xtal1"));
                    Assert.Equal("Board ID: 2", form.Shows("label_BoardID"));
                    // M1 = 3 goes to board 2 so that switching back to it later shows its
                    // registers were kept.
                    form.dut.setM(1, 3);

                    Board.Answer(() => form.Menu("selectHardwareToolStripMenuItem"), box => Choose(box, 0));
                    Assert.Equal("49.152", form.Shows("textBox_Xtal1"));
                    Assert.Equal("Board ID: 1", form.Shows("label_BoardID"));
                    // Board 1 gets M1 = 6. Reopening board 2 must show 3, not 6, which proves each
                    // board keeps its own registers and the form reads them all when switching.
                    form.dut.setM(1, 6);

                    Board.Answer(() => form.Menu("selectHardwareToolStripMenuItem"), box => Choose(box, 1));
                    Assert.Equal("3", form.Shows("textBox_Mash1"));
                    Assert.Contains("Read All Successful.", form.Shows("txtDump"));
                }
            }
            finally
            {
                // Cleared in finally so later tests see the default of one board.
                Environment.SetEnvironmentVariable("FTDI_STANDIN_BOARDS", null);
            }
        }

        [Fact]
        public void DebugWindowSetsTheDebugSwitches()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // The Debug window sits in the View menu, which only advanced mode makes
                // available.
                form.Get<CheckBox>("checkBox_Advanced").Checked = true;
                Board.Answer(() => form.Menu("debugWindowToolStripMenuItem"), box =>
                {
                    // Each switch acts on click, so closing the box without pressing OK is enough.
                    foreach (CheckBox check in Board.All(box).OfType<CheckBox>()) check.Checked = true;
                    box.Close();
                });
                try
                {
                    Assert.True(Debugger.isDebug);
                    Assert.True(Debugger.isDebugVerbose);
                    Assert.False(form.disableTextOutput);
                }
                finally
                {
                    // The flags are static and outlive the form, so they are reset for the tests
                    // that follow.
                    Debugger.isDebug = false;
                    Debugger.isDebugVerbose = false;
                }
            }
        }

        [Fact]
        public void CrystalSettingsShowAndWriteTheBoard()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                form.Get<CheckBox>("checkBox_Advanced").Checked = true;
                // These calls write the board directly through DutComm. The dialog must read them
                // back with ReadAll to show cap 5 and ftrim on.
                form.dut.setXtal_cap(5);
                form.dut.setXtal2_ftrim(1);
                decimal cap = -1;
                bool ftrim2 = false;
                Board.Answer(() => form.Menu("crystalSettingsToolStripMenuItem"), box =>
                {
                    NumericUpDown[] boxes = Board.All(box).OfType<NumericUpDown>().ToArray();
                    cap = boxes[0].Value;
                    ftrim2 = Board.All(box).OfType<CheckBox>().Last().Checked;
                    // The fourth spinner is Crystal 2 Gain, following the order in which the
                    // dialog adds its rows.
                    boxes[3].Value = 6;
                    Board.Press(box, "OK");
                });

                Assert.Equal(5, cap);
                Assert.True(ftrim2);
                // Gain 6 comes back as the three-bit string 110, and the untouched cap as 101,
                // which is 5. This shows OK wrote every field, not only the changed one.
                Assert.Equal("110", form.dut.getXtal2_gain());
                Assert.Equal("101", form.dut.getXtal_cap());
                Assert.Contains("Crystal settings written to the board.", form.Shows("txtDump"));
            }
        }

        [Fact]
        public void AboutShowsTitleAndVersion()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                string[] shown = Board.Answer(() => form.Menu("aboutToolStripMenuItem3"), box => Board.Press(box, "OK"));
                Assert.Contains("Zephyr Advanced", shown[0]);
                Assert.Contains("1.0.0.0", shown[0]);
            }
        }
    }
}
