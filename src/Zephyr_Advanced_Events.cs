/*
 * Polls the evaluation board on a background thread and mirrors what it reads into the form.
 * startPolling starts a thread running polling, which sleeps pollingInterval and then raises Poll.
 * Zephyr_Advanced_Poll, which initialize subscribes, runs itself again on the UI thread, refreshes
 * the register view, then sets the PLL lock and output-enable controls from dut. If any of that
 * throws, the handler aborts the poll thread, closes the FTDI device and runs initialize to
 * reconnect. stopPolling aborts the thread if it is running.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FTD2XX_NET;

namespace BradeDor
{
    public partial class Zephyr_Advanced : Form
    {
        #region "Private Event and Thread"
        // the event raised while the thread is checking for lock status
        public event PollHandler Poll;
        public delegate void PollHandler(object sender, EventArgs e);

        // polling interval in ms
		private int pollingInterval = 1500;
        private bool eventsEnabled = true;
        private readonly Color kWarningColor = Color.Yellow;
        private readonly double kRefMinMhz = 22;
        private readonly double kRefMaxMhz = 54;

        private void Zephyr_Advanced_Poll(object sender, EventArgs e)
        {
            try
            {
                // Poll is raised on the poll thread, and the controls may only be touched on the
                // UI thread. The call is re-sent there with Invoke, which blocks the poll thread
                // until the handler returns; this copy then returns.
                if (this.InvokeRequired)
				{
                    Debugger.print("Waiting to poll...callback");
                    pollingCallBack d = new pollingCallBack(Zephyr_Advanced_Poll);
                    Invoke(d, new object[] { sender, e });
                    return;
                }
                Debugger.print("Polling the DUT...");
                #region "Polling"

                Debugger.print("Polling: registerContents...");
                myUpdateRegisterContents();
                Debugger.print("Polling: registerContents...done");
                Debugger.print("Polling: pll_lock...");

                // dut replies with a string. Only an exact "1" checks the control; any other reply
                // clears it.
                radioButtonPLL1.Checked = (dut.getPllLock(1).Equals("1") )? true : false;
                radioButtonPLL2.Checked = (dut.getPllLock(2).Equals("1") )? true : false;

                OE1.Checked = (dut.getOE(1).Equals("1")) ? true : false;
                OE2.Checked = (dut.getOE(2).Equals("1")) ? true : false;
                OE3.Checked = (dut.getOE(3).Equals("1")) ? true : false;
                OE4.Checked = (dut.getOE(4).Equals("1")) ? true : false;
                OERef.Checked = (dut.getOERef().Equals("1")) ? true : false;

                OE1_override.Checked = (dut.getOEOverride(1).Equals("1")) ? true : false;
                OE2_override.Checked = (dut.getOEOverride(2).Equals("1")) ? true : false;
                OE3_override.Checked = (dut.getOEOverride(3).Equals("1")) ? true : false;
                OE4_override.Checked = (dut.getOEOverride(4).Equals("1")) ? true : false;
                OERef_override.Checked = (dut.getOERef_override().Equals("1")) ? true : false;

                Debugger.print("Polling: pll_lock...done");
                #endregion
            }
            catch
            {
                // terminate thread
                if (pollingThread != null && pollingThread.IsAlive)
                {
                    // This runs only while the poll thread is alive, so a failure after polling
                    // has stopped does nothing. initialize then reopens the board and, if that
                    // works, restarts polling.
                    Debugger.print("Polling ERROR!");
                    pollingThread.Abort();
                    enablePollingToolStripMenuItem.Checked = false;
                    myFtdiDevice.Close();
                    initialize();
                }
            }
        }

        private void startPolling()
        {
            pollingThread = new Thread(new ThreadStart(polling));
            pollingThread.Start();
        }

        private void stopPolling()
        {
            if (pollingThread != null && pollingThread.IsAlive)
                pollingThread.Abort();
        }

        private void polling()
        {
            while (true)
            {
                Thread.Sleep(pollingInterval);
                // The loop ends once Poll has no subscribers; otherwise only Abort stops it.
                if (Poll == null) break;
                Poll(this, null);
            }
        }

        #endregion
    }

}
