/*
 * Checks that editing the main form's fields updates the register model, the register bit labels
 * and the derived frequencies, and that refused values leave the model unchanged. Each test sets
 * control text or selections on a started form. Changing Text or SelectedIndex raises the change
 * events synchronously, so each assert can follow its edit at once.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BradeDor.Tests
{
    public class FieldTests
    {
        [Fact]
        public void EditedSettingsReachModelLabelsAndFrequencies()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // Advanced mode enables the divider and PLL fields; with it off, textBox_FB1 is
                // disabled.
                form.Get<CheckBox>("checkBox_Advanced").Checked = true;
                // Feedback divider 72 with output divider 8 on the 49.152 MHz crystal gives a VCO
                // of 72 * 49.152 = 3538.944 MHz and an output of 3538.944 / 8 = 442.368 MHz.
                form.Set("textBox_FB1", "72");
                form.Set("textBox_Div1", "8");

                Assert.Equal(72M, form.registers.getFbdiv(1));
                // The label shows 72 as the eight bits 01001000.
                Assert.Equal("01001000", form.Shows("label_06_00"));
                Assert.Equal("3538.944", form.Shows("textBox_VCO1"));
                Assert.Equal("442.368", form.Shows("textBox_Out1"));
                // The range the form shows for this VCO frequency is also written to FSEL of PLL1.
                Assert.Equal("4", form.Shows("textBox_Range1"));
                Assert.Equal(4, form.registers.getFsel(1));

                // A 50 MHz crystal recomputes from the same dividers: 72 * 50 = 3600 and 3600 / 8
                // = 450. The reference output follows the crystal.
                form.Set("textBox_Xtal1", "50");
                Assert.Equal("3600", form.Shows("textBox_VCO1"));
                Assert.Equal("450", form.Shows("textBox_Out1"));
                Assert.Equal("50", form.Shows("textBox_RefOut"));

                // Index 2 of the reference output mode both enables the output and stores mode 2.
                form.Get<ComboBox>("comboBox_OutModeRef").SelectedIndex = 2;
                Assert.Equal(1, form.registers.getOeRef());
                Assert.Equal(2, form.registers.getRefMode());

                form.Set("textBox_Mash2", "3");
                form.Set("textBox_Cp2", "20");
                form.Set("textBox_ChipId", "37");
                Assert.Equal(3, form.registers.getM(2));
                Assert.Equal(20, form.registers.getCur(2));
                Assert.Equal(37, form.registers.getChipId());

                // Band 20 also turns on KVCO band 1 for PLL2 and ticks checkBox_KVCO2.
                form.Set("textBox_Range2", "20");
                Assert.Equal(20, form.registers.getFsel(2));
                Assert.Equal(1, form.registers.getKvcoBand(2));
                Assert.True(form.Get<CheckBox>("checkBox_KVCO2").Checked);
            }
        }

        [Fact]
        public void ValuesTheirFieldsCannotHoldTurnYellow()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                form.Get<CheckBox>("checkBox_Advanced").Checked = true;
                // Valid values go in first so the refused ones below can be seen to leave them in
                // place.
                form.Set("textBox_Mash1", "6");
                form.Set("textBox_Cp1", "30");

                // Mash allows 0 to 7 and charge pump 0 to 31. The values 9 and 40 fall outside, so
                // the boxes turn yellow, messages are logged, and the model keeps 6 and 30.
                form.Set("textBox_Mash1", "9");
                form.Set("textBox_Cp1", "40");
                Assert.Equal(Color.Yellow, form.Get<TextBox>("textBox_Mash1").BackColor);
                Assert.Equal(Color.Yellow, form.Get<TextBox>("textBox_Cp1").BackColor);
                Assert.Equal(6, form.registers.getM(1));
                Assert.Equal(30, form.registers.getCur(1));
                Assert.Contains("Mash must be an integer >= 0 and <= 7.", form.Shows("txtDump"));
                Assert.Contains("Charge pump must be an integer >= 0 and <= 31.", form.Shows("txtDump"));

                // The upper limits themselves, 7 and 31, are accepted and clear the yellow.
                form.Set("textBox_Mash1", "7");
                form.Set("textBox_Cp1", "31");
                Assert.NotEqual(Color.Yellow, form.Get<TextBox>("textBox_Mash1").BackColor);
                Assert.Equal(7, form.registers.getM(1));
                Assert.Equal(31, form.registers.getCur(1));

                // -1 is refused at the low end in the same way.
                form.Set("textBox_Mash1", "-1");
                Assert.Equal(Color.Yellow, form.Get<TextBox>("textBox_Mash1").BackColor);

                // A negative band is refused and leaves M1, beside it in register 7, as it was.
                form.Set("textBox_Range1", "-1");
                Assert.Equal(7, form.registers.getM(1));
            }
        }

        [Fact]
        public void OutputOffKeepsOverrideAndPowersDownOnlyWithItsPartner()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // Modes 1 and 3 are stored as given, and output 1 in mode 1 has its power-up bit
                // set.
                form.Get<ComboBox>("comboBox_OutMode1").SelectedIndex = 1;
                form.Get<ComboBox>("comboBox_OutMode2").SelectedIndex = 3;
                Assert.Equal(1, form.registers.getOutMode(1));
                Assert.Equal(3, form.registers.getOutMode(2));
                Assert.Equal(1, form.registers.getPu(1));

                // Index 4 turns output 1 off: its enable is cleared, its override set and its
                // divider disabled. Power stays on while output 2 is still on.
                form.Get<ComboBox>("comboBox_OutMode1").SelectedIndex = 4;
                Assert.Equal(0, form.registers.getOe(1));
                Assert.Equal(1, form.registers.getOe_override(1));
                Assert.Equal(0, form.registers.getEnOutDiv(1));
                Assert.Equal(1, form.registers.getPu(1));

                // Only once both outputs are off does PU1 drop to 0.
                form.Get<ComboBox>("comboBox_OutMode2").SelectedIndex = 4;
                Assert.Equal(0, form.registers.getPu(1));
            }
        }

        [Fact]
        public void OutputDividersAreClampedTruncatedOrHalfStep()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                form.Get<CheckBox>("checkBox_Advanced").Checked = true;
                // FB 72 keeps the VCO at 3538.944 MHz for the half-step check below.
                form.Set("textBox_FB1", "72");
                // A divider of 2 is raised to the smallest allowed value, 4.
                form.Set("textBox_Div1", "2");
                Assert.Equal(4, form.registers.getOutDiv(1));
                // 300 is cut to the largest allowed value, 259.
                form.Set("textBox_Div1", "300");
                Assert.Equal(259, form.registers.getOutDiv(1));
                // 7.9 is truncated, not rounded, so it becomes 7.
                form.Set("textBox_Div1", "7.9");
                Assert.Equal(7, form.registers.getOutDiv(1));

                // 4.5 selects the half-step mode: 3538.944 / 4.5 = 786.432 MHz.
                form.Set("textBox_Div1", "4.5");
                Assert.Equal(1, form.registers.getOut4p5Mode(1));
                Assert.Equal("786.432", form.Shows("textBox_Out1"));
            }
        }

        [Fact]
        public void ReferencesSelectCrystalsOrDividedRefIn()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                // The start selects Crystal 2 as the second reference choice.
                Assert.Equal("Crystal 2", form.Shows("comboBox_Xtal2Enable"));
                form.Get<CheckBox>("checkBox_Advanced").Checked = true;
                // FB 70 with Ref1 on Crystal 2 at 50 MHz gives 70 * 50 = 3500 MHz, and reference
                // output source 1 also shows 50.
                form.Set("textBox_FB1", "70");

                form.Get<ComboBox>("comboBox_Ref1").SelectedIndex = 1;
                form.Get<ComboBox>("comboBox_RefOutSource").SelectedIndex = 1;
                Assert.Equal(1, form.registers.getRefSel(1));
                Assert.Equal("3500", form.Shows("textBox_VCO1"));
                Assert.Equal("50", form.Shows("textBox_RefOut"));

                // Index 0 makes the second reference choice the external input divided by RefDiv:
                // 40 / 2 = 20 MHz. The VCO becomes 70 * 20 = 1400 MHz, and the reference output
                // shows 20.
                form.Get<ComboBox>("comboBox_Xtal2Enable").SelectedIndex = 0;
                form.Set("textBox_ExtRef", "40");
                form.Get<NumericUpDown>("numericUpDown_RefDiv").Value = 2;
                Assert.Equal("20", form.Shows("label_RefIn"));
                Assert.Equal("1400", form.Shows("textBox_VCO1"));
                Assert.Equal("20", form.Shows("textBox_RefOut"));

                // The differential input box sets DiffRefSel to 1.
                form.Get<CheckBox>("checkBox_DiffInput").Checked = true;
                Assert.Equal(1, form.registers.getDiffRefSel());
            }
        }

        [Fact]
        public void AdvancedModeShowsAndEnablesItsFields()
        {
            using (Zephyr_Advanced form = Board.Start())
            {
                CheckBox advanced = form.Get<CheckBox>("checkBox_Advanced");
                // Advanced mode shows the register view, the fuse buttons and the View menu,
                // enables field editing and disables Validate. Clearing it reverses each of these.
                advanced.Checked = true;
                Assert.True(form.Get<GroupBox>("groupBox_Registers").Visible);
                Assert.True(form.Get<Button>("button_FuseReset").Visible);
                Assert.True(form.Get<ToolStripMenuItem>("viewToolStripMenuItem").Available);
                Assert.True(form.Get<TextBox>("textBox_FB1").Enabled);
                Assert.False(form.Get<Button>("button_Validate").Enabled);

                advanced.Checked = false;
                Assert.False(form.Get<GroupBox>("groupBox_Registers").Visible);
                Assert.False(form.Get<Button>("button_FuseReset").Visible);
                Assert.False(form.Get<ToolStripMenuItem>("viewToolStripMenuItem").Available);
                Assert.False(form.Get<TextBox>("textBox_FB1").Enabled);
                Assert.True(form.Get<Button>("button_Validate").Enabled);
            }
        }
    }
}
