/*
 * Drives the Zephyr_Advanced form through its own controls to check how wanted output frequencies
 * become divider, feedback divider, VCO and range values. Want sets up the form. Each test then
 * presses Validate or ShowWizard and compares the text the form shows against figures worked out
 * from 49.152.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BradeDor.Tests
{
    public class FrequencyTests
    {
        /// <summary>
        /// Sets each output's mode (index 4 is Disabled), then types its wanted frequency.
        /// </summary>
        static Zephyr_Advanced Want(params object[] modeAndFrequency)
        {
            Zephyr_Advanced form = Board.Start();
            for (int i = 0; i < 4; i++)
                form.Get<ComboBox>("comboBox_OutMode" + (i + 1)).SelectedIndex = (int)modeAndFrequency[2 * i];
            for (int i = 0; i < 4; i++)
                form.Set("textBox_Out" + (i + 1), (string)modeAndFrequency[2 * i + 1]);
            return form;
        }

        [Fact]
        public void AutocalculateFindsDividersForWantedOutputs()
        {
            using (Zephyr_Advanced form = Want(1, "100", 1, "125", 1, "311.04", 1, "622.08"))
            {
                form.Get<Button>("button_Validate").PerformClick();

                // Outputs 1 and 2 share PLL1: 100 × 35 and 125 × 28 both give 3500. Outputs 3 and
                // 4 share PLL2: 311.04 × 10 and 622.08 × 5 both give 3110.4.
                Assert.Equal(new[] { "35", "28", "10", "5" },
                    new[] { form.Shows("textBox_Div1"), form.Shows("textBox_Div2"), form.Shows("textBox_Div3"), form.Shows("textBox_Div4") });
                // The feedback divider is the VCO divided by 49.152, shown to 11 decimals. For
                // example, 3500 / 49.152 for PLL1 and 3110.4 / 49.152 for PLL2.
                Assert.Equal((3500M / 49.152M).ToString("N11"), form.Shows("textBox_FB1"));
                Assert.Equal((3110.4M / 49.152M).ToString("N11"), form.Shows("textBox_FB2"));
                Assert.Equal(new[] { "100", "125", "311.04", "622.08" },
                    new[] { form.Shows("textBox_Out1"), form.Shows("textBox_Out2"), form.Shows("textBox_Out3"), form.Shows("textBox_Out4") });
                Assert.Equal("3500", form.Shows("textBox_VCO1"));
                Assert.Equal("6", form.Shows("textBox_Range1"));
                Assert.Equal("25", form.Shows("textBox_Range2"));

                // 5000 is above the 11 to 919 range. The box turns yellow, the dump shows the
                // rule, and Validate is disabled until the value is fixed.
                form.Set("textBox_Out2", "5000");
                Assert.Equal(Color.Yellow, form.Get<TextBox>("textBox_Out2").BackColor);
                Assert.Contains("Output frequency must be a number >= 11 and <= 919.", form.Shows("txtDump"));
                Assert.False(form.Get<Button>("button_Validate").Enabled);
            }
        }

        [Fact]
        public void WizardListsEverySettingAndLeavesPllWithoutOne()
        {
            // Output 2 is disabled, so PLL1 only has to give output 1; no VCO gives both 311.04
            // and 300 on PLL2.
            using (Zephyr_Advanced form = Want(1, "100", 4, "1", 1, "311.04", 1, "300"))
            {
                form.Get<CheckBox>("checkBox_Advanced").Checked = true;
                form.Set("textBox_Div2", "17");
                form.Set("textBox_Div3", "9");
                form.Set("textBox_FB2", "60");
                form.Get<CheckBox>("checkBox_Advanced").Checked = false;
                form.Set("textBox_Out1", "100");
                form.Set("textBox_Out3", "311.04");
                form.Set("textBox_Out4", "300");
                // The dump is cleared so the wizard's report is the only text split into lines
                // below.
                form.Get<TextBox>("txtDump").Clear();

                form.Get<Button>("button_ShowWizard").PerformClick();

                string[] lines = form.Shows("txtDump").Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(7, lines.Length);
                // Six PLL1 lines, for dividers 31 to 36, each with VCO = 100 × d (3100 to 3600
                // MHz), plus one PLL2 line, make the 7 lines counted above.
                for (int d = 31; d <= 36; d++)
                    Assert.Equal("PLL1: Divider 1 = " + d + " FB Divider = " + (100M * d / 49.152M).ToString("N11") + " VCO = " + 100 * d + " MHz", lines[d - 31]);
                Assert.Equal("PLL2: no setting gives the desired output frequencies.", lines[6]);
                // Div1 ends on 31, the first listed setting.
                Assert.Equal("31", form.Shows("textBox_Div1"));
                Assert.Equal("17", form.Shows("textBox_Div2"));
                Assert.Equal("9", form.Shows("textBox_Div3"));
                Assert.Equal("60", form.Shows("textBox_FB2"));
            }
        }

        [Fact]
        public void HalfStepDividerIsFoundWhereItIsSmallest()
        {
            using (Zephyr_Advanced form = Want(1, "700", 4, "1", 4, "1", 4, "1"))
            {
                form.Get<Button>("button_Validate").PerformClick();

                // 700 × 4.5 = 3150, the VCO checked below, and output 1's half-step mode bit reads
                // back as 1.
                Assert.Equal("4.5", form.Shows("textBox_Div1"));
                Assert.Equal(1, form.registers.getOut4p5Mode(1));
                Assert.Equal("3150", form.Shows("textBox_VCO1"));
                Assert.Equal("700", form.Shows("textBox_Out1"));
            }
        }
    }
}
