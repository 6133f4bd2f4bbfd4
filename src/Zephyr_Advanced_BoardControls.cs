using System;
using System.Threading;
using System.Windows.Forms;
using FTD2XX_NET;

using System.ComponentModel;

namespace BradeDor
{
    public partial class Zephyr_Advanced : Form
    {
        #region Designer

        /// <summary>
        /// Responds to selectHardwareToolStripMenuItem clicks, launches
        /// initialize routine only
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectHardwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The open device is closed first, so initialize starts without a connection held.
            if (myFtdiDevice != null)
                myFtdiDevice.Close();
            initialize();
        }

        /// <summary>
        /// Launches startPolling or stopPolling depending on value of checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void enablePollingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (enablePollingToolStripMenuItem.Checked)
                startPolling();
            else
                stopPolling();
        }

        private delegate void pollingCallBack(object sender, EventArgs e);


        private void Zephyr_Advanced_Load(object sender, EventArgs e)
        {

        }


        #endregion
        private delegate void showProgressCallBack(int val, int pll);



        private void OE1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The device is written before the model. If setOE throws, the model keeps its old
                // value. The model takes the new enable together with the override it already
                // held.
                int checkValue = (OE1.Checked == true) ? 1 : 0;
                dut.setOE(1, checkValue);
                registers.setOe(1, checkValue, registers.getOe_override(1));
            }
            catch (Exception err)
            {
                reportException("OE1_CheckedChanged()", "", err);
            }
        }

        private void OE2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int checkValue = (OE2.Checked == true) ? 1 : 0;
                dut.setOE(2, checkValue);
                registers.setOe(2, checkValue, registers.getOe_override(2));
            }
            catch (Exception err)
            {
                reportException("OE2_CheckedChanged()", "", err);
            }
        }

        private void OE3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int checkValue = (OE3.Checked == true) ? 1 : 0;
                dut.setOE(3, checkValue);
                registers.setOe(3, checkValue, registers.getOe_override(3));
            }
            catch (Exception err)
            {
                reportException("OE3_CheckedChanged()", "", err);
            }
        }

        private void OE4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int checkValue = (OE4.Checked == true) ? 1 : 0;
                dut.setOE(4, checkValue);
                registers.setOe(4, checkValue, registers.getOe_override(4));
            }
            catch (Exception err)
            {
                reportException("OE4_CheckedChanged()", "", err);
            }
        }

        private void OERef_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int checkValue = (OERef.Checked == true) ? 1 : 0;
                dut.setOERef(checkValue);
                registers.setOeRef(checkValue, registers.getOeRef_override());
            }
            catch (Exception err)
            {
                reportException("OERef_CheckedChanged()", "", err);
            }
        }

        private void OE1_override_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int checkValue = (OE1_override.Checked == true) ? 1 : 0;
                dut.setOEOverride(1, checkValue);
                // The enable bit comes back from the device, not from the check box, so the model
                // keeps what the chip holds.
                registers.setOe(1, (Convert.ToInt32(dut.getOE(1))), checkValue);
            }
            catch (Exception err)
            {
                reportException("OE1_override_CheckedChanged()", "", err);
            }
        }

        private void OE2_override_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int checkValue = (OE2_override.Checked == true) ? 1 : 0;
                dut.setOEOverride(2, checkValue);
                registers.setOe(2, (Convert.ToInt32(dut.getOE(2))), checkValue);
            }
            catch (Exception err)
            {
                reportException("OE2_override_CheckedChanged()", "", err);
            }
        }

        private void OE3_override_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int checkValue = (OE3_override.Checked == true) ? 1 : 0;
                dut.setOEOverride(3, checkValue);
                registers.setOe(3, (Convert.ToInt32(dut.getOE(3))), checkValue);
            }
            catch (Exception err)
            {
                reportException("OE3_override_CheckedChanged()", "", err);
            }
        }

        private void OE4_override_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int checkValue = (OE4_override.Checked == true) ? 1 : 0;
                dut.setOEOverride(4, checkValue);
                registers.setOe(4, (Convert.ToInt32(dut.getOE(4))), checkValue);
            }
            catch (Exception err)
            {
                reportException("OE4_override_CheckedChanged()", "", err);
            }
        }

        private void OERef_override_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int checkValue = (OERef_override.Checked == true) ? 1 : 0;
                dut.setOERef_override(checkValue);
                registers.setOeRef((Convert.ToInt32(dut.getOERef())), checkValue);
            }
            catch (Exception err)
            {
                reportException("OERef_override_CheckedChanged()", "", err);
            }
        }

        private void crystalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is disposed and the field cleared once it closes, so no reference to
                // it lives on.
                xtalOptions = new XtalOptions(this);
                xtalOptions.ShowDialog();
                xtalOptions.Dispose();
                xtalOptions = null;
            }
            catch
            {
                // Any failure here, including the board read in the XtalOptions constructor, is
                // taken to mean the board is gone. Text is replaced rather than appended.
                commentsForUser.Text = "\r\nNo Evaluation Board Found.\n";
                initialize();
            }
        }
        private void button_sync_Click(object sender, EventArgs e)
        {
            if (noEVB)
            {
                // No Eval board is present.
            }
            else
            {
                // Both PLLs are held in reset together and then released one after the other with
                // no wait between.
                dut.setForceReset(1, 1);
                dut.setForceReset(2, 1);
                // Sleep blocks the UI thread for the 100 ms hold.
                System.Threading.Thread.Sleep(100);
                dut.setForceReset(1, 0);
                dut.setForceReset(2, 0);
            }


        }
    }
}
