/*
 * Builds a list dialog of the boards the FTDI enumeration found, one line per board with its
 * serial number and description. It records the index the user picks so the caller can open that
 * board after ShowDialog returns.
 */
using System.Drawing;
using System.Windows.Forms;
using FTD2XX_NET;

namespace BradeDor
{
    /// <summary>
    /// Lets the user pick one of several plugged-in evaluation boards. The choice is kept in a
    /// field, so getUserChoice still answers after the dialog is disposed.
    /// </summary>
    public class SelectHardware : Form
    {
        private ListBox listBox_Boards;
        /// <summary>
        /// Defaults to 0, so pressing OK before any selection picks the first board.
        /// </summary>
        private int userChoice = 0;

        public SelectHardware(Zephyr_Advanced za, FTDI.FT_DEVICE_INFO_NODE[] list, uint count)
        {
            listBox_Boards = new ListBox();
            listBox_Boards.Location = new Point(12, 12);
            listBox_Boards.Size = new Size(300, 95);
            // Only the first count entries are listed, so list must hold at least count nodes.
            for (uint i = 0; i < count; i++)
            {
                listBox_Boards.Items.Add(list[i].SerialNumber + "  " + list[i].Description);
            }
            listBox_Boards.SelectedIndexChanged += delegate
            {
                // SelectedIndex is -1 when the selection is cleared. The check keeps the last real
                // choice rather than storing -1.
                if (listBox_Boards.SelectedIndex >= 0) userChoice = listBox_Boards.SelectedIndex;
            };

            Button button_OK = new Button();
            button_OK.Location = new Point(237, 115);
            button_OK.Text = "OK";
            button_OK.DialogResult = DialogResult.OK;

            this.Controls.Add(listBox_Boards);
            this.Controls.Add(button_OK);
            this.AcceptButton = button_OK;
            this.ClientSize = new Size(324, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Hardware";
        }

        /// <summary>
        /// The index matches the position in list, because items were added in that order.
        /// </summary>
        public int getUserChoice()
        {
            return userChoice;
        }
    }
}
