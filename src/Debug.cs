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
            CheckBox checkBox_Debug = new CheckBox();
            checkBox_Debug.AutoSize = true;
            checkBox_Debug.Location = new Point(12, 12);
            checkBox_Debug.Text = "Debug output";
            checkBox_Debug.Checked = Debugger.isDebug;
            checkBox_Debug.CheckedChanged += delegate { Debugger.isDebug = checkBox_Debug.Checked; };

            CheckBox checkBox_Verbose = new CheckBox();
            checkBox_Verbose.AutoSize = true;
            checkBox_Verbose.Location = new Point(12, 38);
            checkBox_Verbose.Text = "Verbose debug output";
            checkBox_Verbose.Checked = Debugger.isDebugVerbose;
            checkBox_Verbose.CheckedChanged += delegate { Debugger.isDebugVerbose = checkBox_Verbose.Checked; };

            CheckBox checkBox_Exceptions = new CheckBox();
            checkBox_Exceptions.AutoSize = true;
            checkBox_Exceptions.Location = new Point(12, 64);
            checkBox_Exceptions.Text = "Report exceptions";
            checkBox_Exceptions.Checked = !za.disableTextOutput;
            checkBox_Exceptions.CheckedChanged += delegate { za.disableTextOutput = !checkBox_Exceptions.Checked; };

            this.Controls.Add(checkBox_Debug);
            this.Controls.Add(checkBox_Verbose);
            this.Controls.Add(checkBox_Exceptions);
            this.ClientSize = new Size(200, 95);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Debug";
        }
    }
}
