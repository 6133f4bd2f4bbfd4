/*
 * Drives the main form end to end through the FTDI board: the fuse buttons, comment clearing, the
 * exit prompt, PLL1 calibration and the ADC diagnostics. Each test starts the form with
 * Board.Start and reaches private controls and handlers by name through the Board helpers.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BradeDor.Tests
{
    public class BoardTests
    {
        [Fact]
        public void FuseButtonsReportTheirSequences()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // The fuse buttons are only visible in advanced mode, so advanced mode is switched
                // on before the click.
                form.Get<CheckBox>("checkBox_Advanced").Checked = true;
                form.Get<Button>("button_FuseReset").PerformClick();
                Assert.Contains("Fuses have been reset.", form.Shows("txtDump"));

                // The blow handler is invoked directly by reflection, with a null sender and empty
                // event args.
                form.Call("button_FuseBlow_Click");
                Assert.Contains("Fuses have been programmed.", form.Shows("txtDump"));
            }
        }

        [Fact]
        public void ClearCommentsEmptiesThem()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                form.Get<Button>("button_ClearComments").PerformClick();
                Assert.Equal("", form.Shows("txtDump"));
            }
        }

        [Fact]
        public void ExitAnsweredNoKeepsTheWindow()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // Answer presses No on the first modal box. The box's captured text must hold the
                // prompt, and the form must still be visible afterwards.
                string[] shown = Board.Answer(() => form.Menu("exitToolStripMenuItem2"), box => Board.Press(box, "No"));
                Assert.Contains("Really Exit?", shown[0]);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void CalibrateFindsTheBestTrimOfEveryBand()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // Zeroing registers 11 and 12 starts every PLL1 band's trim at 0, so the search
                // has to move each band to 2 itself.
                form.WriteSPI(11, new string('0', 32));
                form.WriteSPI(12, new string('0', 32));

                form.Call("button_Calibrate_Click");

                // The board's ADC reads closest to 1.1 V at trim 2, so all 28 bands must end at
                // trim 2.
                for (int band = 0; band < 28; band++)
                    Assert.Equal(2, Convert.ToInt32(form.dut.getDacTrim(1, band), 2));
                Assert.Contains("PLL1 calibration complete.", form.Shows("txtDump"));
                Assert.Equal(2, form.registers.getDacTrim(1, 27));

                // While FSEL selects band 0, the ADC reads the same for every trim of band 5, as
                // in saturation: the highest trim is kept.
                form.dut.setFsel(1, 0);
                typeof(Zephyr_Advanced).GetMethod("searchForBestDacTrimVal", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { 5, 4, 1 });
                Assert.Equal(3, Convert.ToInt32(form.dut.getDacTrim(1, 5), 2));
            }
        }

        [Fact]
        public void DiagnosticsShowEachZoneInVolts()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // Zones 6 and 7 read PLL1 and PLL2 at the trim of the band their FSEL selects.
                // Band 0 with trims 2 and 1 therefore fixes those two readings.
                form.dut.setFsel(1, 0);
                form.dut.setDacTrim(1, 0, 2);
                form.dut.setFsel(2, 0);
                form.dut.setDacTrim(2, 0, 1);

                form.Call("button_Diagnostics_Click");

                // Each label shows counts divided by 698. PLL1 at trim 2 gives round(2675.5 * 1.1)
                // = 2943, and PLL2 at trim 1 gives round(2675.5 * 0.8) = 2140.
                int[] counts = { 698, 768, 698, 838, 908, 978, 2943, 2140 };
                for (int zone = 0; zone < 8; zone++)
                    Assert.Equal(Convert.ToString(counts[zone] / 698.0), form.Shows("label_ADC" + zone));
            }
        }
    }
}
