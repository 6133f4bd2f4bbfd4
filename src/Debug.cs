/*
 * Shows three check boxes that write straight through to the static Debugger flags and to the main
 * form's disableTextOutput, so each switch acts on click with no OK step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BradeDor
{
    /// <summary>
    /// View > Debug Window: the debug switches, each taking effect when clicked.
    /// </summary>
    public class Debug : Form
    {
        public Debug(Zephyr_Advanced za)
        {
            addSwitch("Debug output", 0, Debugger.isDebug, on => Debugger.isDebug = on);
            addSwitch("Verbose debug output", 1, Debugger.isDebugVerbose, on => Debugger.isDebugVerbose = on);
            // The box is checked when output is not disabled, so the switch and the field run in
            // opposite senses: checking it sets disableTextOutput to false.
            addSwitch("Report exceptions", 2, !za.disableTextOutput, on => za.disableTextOutput = !on);

            this.ClientSize = new Size(200, 95);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Debug";
        }

        private void addSwitch(string text, int row, bool on, Action<bool> set)
        {
            CheckBox box = new CheckBox();
            box.AutoSize = true;
            // Rows are 26 pixels apart, so row 2 lands at y = 64.
            box.Location = new Point(12, 12 + 26 * row);
            box.Text = text;
            box.Checked = on;
            // The handler is attached after Checked is set, so seeding the box's starting state
            // does not call set.
            box.CheckedChanged += delegate { set(box.Checked); };
            this.Controls.Add(box);
        }
    }
}
