/*
 * Builds a fixed-size About dialog in code, with no designer file: one label showing the assembly
 * title and version from Zephyr_Advanced, and an OK button that closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BradeDor
{
    /// <summary>
    /// Help > About: the program's title and version.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            Label label_Title = new Label();
            label_Title.AutoSize = true;
            label_Title.Location = new Point(12, 12);
            // The \r\n puts the version on a second line, and AutoSize lets the label grow to fit
            // both lines.
            label_Title.Text = Zephyr_Advanced.AssemblyTitle + "\r\nVersion " + Zephyr_Advanced.AssemblyVersion;

            Button button_OK = new Button();
            button_OK.Location = new Point(157, 60);
            button_OK.Text = "OK";
            // Setting DialogResult makes a click close the dialog with OK when it is shown with
            // ShowDialog, with no Click handler. AcceptButton below makes Enter do the same.
            button_OK.DialogResult = DialogResult.OK;

            this.Controls.Add(label_Title);
            this.Controls.Add(button_OK);
            this.AcceptButton = button_OK;
            this.ClientSize = new Size(244, 95);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + Zephyr_Advanced.AssemblyTitle;
        }
    }
}
