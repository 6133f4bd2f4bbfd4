/*
 * Edits the two crystals' cap trim, gain and ftrim through Zephyr_Advanced's register model. The
 * constructor first reads every register from the board with ReadAll(0), then seeds each control
 * from the model's getters. The OK click copies the controls back through the setters, writes the
 * registers with WriteAll(0) and logs a line to the form's comment box. Closing the dialog any
 * other way leaves the model and the board as they were read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BradeDor
{
    /// <summary>
    /// View > Crystal Settings: cap trim, gain and ftrim of both crystals. It shows what the board
    /// holds when it opens, and OK writes the values to the board.
    /// </summary>
    public class XtalOptions : Form
    {
        /// <summary>
        /// Kept so the OK handler can reach the same register model the constructor read.
        /// </summary>
        private Zephyr_Advanced za;
        private NumericUpDown numericUpDown_Xtal1Cap, numericUpDown_Xtal1Gain, numericUpDown_Xtal2Cap, numericUpDown_Xtal2Gain;
        private CheckBox checkBox_Xtal1Ftrim, checkBox_Xtal2Ftrim;

        public XtalOptions(Zephyr_Advanced za)
        {
            this.za = za;
            // Must come before the addField and addCheckBox calls, because they take their
            // starting values from the model this refreshes.
            za.ReadAll(0);

            numericUpDown_Xtal1Cap = addField("Crystal 1 Cap Trim:", 0, za.registers.getXtal1Cap());
            numericUpDown_Xtal1Gain = addField("Crystal 1 Gain:", 1, za.registers.getXtal1Gain());
            checkBox_Xtal1Ftrim = addCheckBox("Crystal 1 ftrim", 2, za.registers.getXtal1Ftrim());
            numericUpDown_Xtal2Cap = addField("Crystal 2 Cap Trim:", 3, za.registers.getXtal2Cap());
            numericUpDown_Xtal2Gain = addField("Crystal 2 Gain:", 4, za.registers.getXtal2Gain());
            checkBox_Xtal2Ftrim = addCheckBox("Crystal 2 ftrim", 5, za.registers.getXtal2Ftrim());

            Button button_OK = new Button();
            button_OK.Location = new Point(115, 170);
            button_OK.Text = "OK";
            button_OK.DialogResult = DialogResult.OK;
            button_OK.Click += new EventHandler(button_OK_Click);

            this.Controls.Add(button_OK);
            this.AcceptButton = button_OK;
            this.ClientSize = new Size(202, 205);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Crystal Settings";
        }

        /// <summary>
        /// Lays out a label and a spinner on a row 26 pixels high. The spinner sits 2 pixels above
        /// its label, at y = 12 + 26 * row, so the two line up.
        /// </summary>
        private NumericUpDown addField(string text, int row, int value)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12, 14 + 26 * row);
            label.Text = text;

            NumericUpDown box = new NumericUpDown();
            box.Location = new Point(140, 12 + 26 * row);
            box.Size = new Size(50, 20);
            // Minimum stays at its default of 0, so the spinner holds 0 to 7, which is three bits.
            // Maximum is set before Value, so a model value above 7 makes the Value setter throw
            // ArgumentOutOfRangeException.
            box.Maximum = 7;
            box.Value = value;

            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        private CheckBox addCheckBox(string text, int row, int value)
        {
            CheckBox box = new CheckBox();
            box.AutoSize = true;
            box.Location = new Point(12, 12 + 26 * row);
            box.Text = text;
            // Only a value of exactly 1 checks the box; any other value shows as off.
            box.Checked = (value == 1);

            this.Controls.Add(box);
            return box;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            za.registers.setXtal1Cap((int)numericUpDown_Xtal1Cap.Value);
            za.registers.setXtal1Gain((int)numericUpDown_Xtal1Gain.Value);
            za.registers.setXtal1Ftrim(checkBox_Xtal1Ftrim.Checked ? 1 : 0);
            za.registers.setXtal2Cap((int)numericUpDown_Xtal2Cap.Value);
            za.registers.setXtal2Gain((int)numericUpDown_Xtal2Gain.Value);
            za.registers.setXtal2Ftrim(checkBox_Xtal2Ftrim.Checked ? 1 : 0);
            // The setters above change za.registers, and WriteAll(0) then writes the registers to
            // the board. The setters must therefore run first.
            za.WriteAll(0);
            za.commentsForUser.AppendText("Crystal settings written to the board.\r\n");
        }
    }
}
